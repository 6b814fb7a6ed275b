/*
 * Returns the sum of squares of 64 output samples from channel 0.
 */
using System.Linq;
using UnityEngine;

public class AudioVisualizer : MonoBehaviour
{
    private float[] samples = new float[64];

    public float GetSampleSum()
    {
        AudioListener.GetOutputData(samples, 0);
        return samples.Sum(x => x * x);
    }
}
