/*
 * Keeps a Light dark at start, then ramps it up to its original intensity once enabled; flicker
 * instead sets intensity from a moving average of random values.
 */
using UnityEngine;

[RequireComponent(typeof(Light))]
public class Lamp : MonoBehaviour {
    public bool flicker;
    public int smoothingLevel = 15;
    private float[] smoothing;
    private float bufferedIntensity;
    void Start () {
        smoothing = new float[smoothingLevel];
        for (int i = 0; i < smoothing.Length; i++)
        {
            smoothing[i] = 0;
        }
        light.enabled = false;
        bufferedIntensity = light.intensity;
        light.intensity = 0;
    }
	void Update () {
        if (light.enabled)
        {
            if (light.intensity < bufferedIntensity)
            {
                // Rises one unit per second until clamped to the stored target.
                light.intensity += Time.deltaTime;
            } else
            {
                light.intensity = bufferedIntensity;
            }
        }
        if (flicker)
        {
            // With 15 zero slots and a new 0.5, intensity becomes 2.5 / 15, about 0.17.
            float smoothingTotal = 2f;
            for (int i = 1; i < smoothing.Length; i++)
            {
                smoothing[i - 1] = smoothing[i];
                smoothingTotal += smoothing[i - 1];
            }
            smoothing[smoothing.Length - 1] = Random.value;
            smoothingTotal += smoothing[smoothing.Length - 1];
            // Runs after the ramp, so flicker overrides it.
            light.intensity = smoothingTotal / smoothing.Length;
        }
    }
    public void StartRedLight()
    {
        light.color = Color.red;
    }
}
