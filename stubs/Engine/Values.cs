// Stand-ins for UnityEngine's value types and small services: Vector2, Vector3, Color, Random,
// Debug and Application. Only what the game and the stand-in player call.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white { get { return new Color(1f, 1f, 1f); } }
        public static Color green { get { return new Color(0f, 1f, 0f); } }
        public static Color red { get { return new Color(1f, 0f, 0f); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// <summary>An int from min up to but not including max (min when max is not above it).</summary>
        public static int Range(int min, int max)
        {
            return max > min ? generator.Next(min, max) : min;
        }

        /// <summary>A float from min to max, both ends included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)(generator.Next(0, int.MaxValue) / (double)(int.MaxValue - 1)) * (max - min);
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;

        public static void Quit()
        {
            FrameLoop.quitRequested = true;
        }
    }

    public class Sprite : Object
    {
    }

    public class Canvas : Behaviour
    {
    }

    // No sound is made: volume and pitch are kept, Play and Stop do nothing.
    public class AudioSource : Behaviour
    {
        float m_Volume = 1f;

        public float volume { get { return m_Volume; } set { m_Volume = Math.Clamp(value, 0f, 1f); } }
        public float pitch { get; set; } = 1f;

        public void Play() { }
        public void Stop() { }
    }
}
