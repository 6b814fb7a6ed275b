/*
 * Each numeric argument sets the audio level, runs one bouncer Update and prints the logo's x
 * scale; other arguments pass to the bubble's Setup and its text prints.
 */
using UnityEngine;
using UnityEngine.UI;

var logo = new GameObject();
var bouncer = new LogoBouncer();
typeof(LogoBouncer).GetField("logo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(bouncer, logo);
// Kept only in the stub's scene list, where it is later found by type.
new AudioVisualizer();
new UIBubble { tfText = new Text(), anim = new Animation() }.SendMessage("Awake");
bouncer.SendMessage("Start");
foreach (var arg in args)
{
    if (float.TryParse(arg, out var level))
    {
        AudioListener.level = level;
        bouncer.SendMessage("Update");
        Console.WriteLine(logo.transform.localScale.x.ToString("F2"));
    }
    else
    {
        UIBubble.Instance.Setup(arg);
        Console.WriteLine(UIBubble.Instance.tfText.text);
    }
}
