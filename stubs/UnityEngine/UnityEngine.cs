// Stand-in for the Unity engine's UnityEngine assembly, so that Utility runs outside the engine.
// It holds only the members that Utility calls; Debug writes one line to standard output a call.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }

        public static void LogWarning(object message) { System.Console.WriteLine("Warning: " + message); }

        public static void LogError(object message) { System.Console.WriteLine("Error: " + message); }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r; this.g = g; this.b = b; this.a = a;
        }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) { return (int)System.Math.Floor(f); }
    }
}
