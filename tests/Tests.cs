/*
 * xUnit tests that drive Lamp through SendMessage with a fixed deltaTime to check fade-in,
 * smoothed flicker and the red-light call.
 */
#:package xunit.v3@3.2.2
#:project ../src/Lamp.csproj
using UnityEngine;
using Xunit;

public class LampTests {
    [Fact]
    public void StartsDarkAndFadesInToItsIntensity() {
        var lamp = new Lamp();
        lamp.light.intensity = 0.5f;
        Time.deltaTime = 0.25f;
        lamp.SendMessage("Start");
        lamp.SendMessage("Update");
        // Start and Update before the light is enabled leave it dark at zero intensity.
        Assert.False(lamp.light.enabled);
        Assert.Equal(0, lamp.light.intensity);
        lamp.light.enabled = true;
        lamp.SendMessage("Update");
        Assert.Equal(0.25f, lamp.light.intensity);
        lamp.SendMessage("Update");
        lamp.SendMessage("Update");
        // Two more 0.25 steps from 0.25 would reach 0.75, so expecting 0.5 checks that the fade
        // stops at the set intensity.
        Assert.Equal(0.5f, lamp.light.intensity);
    }

    [Fact]
    public void FlickerSmoothsRandomIntensity() {
        var lamp = new Lamp { flicker = true, smoothingLevel = 4 };
        lamp.SendMessage("Start");
        lamp.SendMessage("Update");
        // Random.value uses an unseeded shared generator, so only a band can be asserted.
        Assert.InRange(lamp.light.intensity, 2f / 4, 3f / 4);
    }

    [Fact]
    public void StartRedLightTurnsRed() {
        var lamp = new Lamp();
        lamp.StartRedLight();
        Assert.Equal(Color.red, lamp.light.color);
    }
}
