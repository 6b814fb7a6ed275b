// A plain stand-in for the Unity engine: only what src/ and Program.cs call.
namespace UnityEngine;

public class SerializeField : Attribute { }

public class MonoBehaviour
{
    static readonly List<MonoBehaviour> scene = new();
    readonly Dictionary<string, int> cancels = new();
    public MonoBehaviour() => scene.Add(this);
    public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
    public void Invoke(string methodName, float time)
    {
        int n = cancels.GetValueOrDefault(methodName);
        // Runs on a new thread; Unity calls it on the main thread.
        new Thread(() => { Thread.Sleep((int)(time * 1000)); if (cancels.GetValueOrDefault(methodName) == n) SendMessage(methodName); }).Start();
    }
    public void CancelInvoke(string methodName) => cancels[methodName] = cancels.GetValueOrDefault(methodName) + 1;
}

public class GameObject { public Transform transform = new(); }
public class Transform { public Vector3 localScale = new(1, 1, 1); }
public record struct Vector3(float x, float y, float z);

public static class Mathf
{
    public static float Log(float f) => MathF.Log(f);
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public class Animation { public void Play(string animation) => Console.WriteLine(animation); }

public static class AudioListener
{
    public static float level;
    /// <summary>
    /// Fills every sample with level, where Unity copies the real audio output.
    /// </summary>
    public static void GetOutputData(float[] samples, int channel) => Array.Fill(samples, level);
}
