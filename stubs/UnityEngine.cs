// A plain stand-in for the Unity engine: only what Lamp uses.
using System.Reflection;

namespace UnityEngine {
    public class RequireComponent : System.Attribute {
        public RequireComponent(System.Type type) { }
    }
    public class MonoBehaviour {
        public Light light = new Light();
        public void SendMessage(string methodName) {
            // A missing method throws here, where Unity only logs an error.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    public class Light {
        public bool enabled = true;
        public float intensity = 1;
        public Color color = new Color(1, 1, 1, 1);
    }
    public record struct Color(float r, float g, float b, float a) {
        public static Color red => new Color(1, 0, 0, 1);
    }
    public static class Time {
        public static float deltaTime;
    }
    public static class Random {
        public static float value => System.Random.Shared.NextSingle();
    }
}
