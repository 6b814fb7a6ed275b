/*
 * Pulses the logo's size every frame from the audio visualizer's summed samples.
 */
using UnityEngine;

public class LogoBouncer : MonoBehaviour
{
    [SerializeField]
    private GameObject logo;
    private AudioVisualizer audioVisualizer;
    private float startingScale;

    void Start() 
    {
        audioVisualizer = FindObjectOfType<AudioVisualizer>();
        startingScale = logo.transform.localScale.x;
    }

    void Update() 
    {
        float s = audioVisualizer.GetSampleSum();
        // Two natural logs compress loud input; silence (s=0) gives ln(1.8)*0.8≈0.47, and the
        // result is clamped to 0.4–0.8.
        float bouncedScale = Mathf.Clamp((float)(Mathf.Log(((Mathf.Log(s+1) + 1) * 0.8f) + 1) * 0.8), 0.4f, 0.8f);
        logo.transform.localScale = new Vector3(bouncedScale, bouncedScale, 0);
    }
}
