// Stand-in for Unity's engine (UnityEngine): the small value types and static helpers that the
// game's scripts call. Nothing is drawn, played or sent to a device.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;
    }

    public static class Time
    {
        /// <summary>Seconds of game time; only FrameLoop.Tick moves it.</summary>
        public static float time { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>From min up to max, max excluded; min when the range is empty.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>Ends the host's loop.</summary>
        public static void Quit()
        {
            FrameLoop.QuitRequested = true;
        }
    }

    public class BoxCollider : Component
    {
        public Vector3 size;
    }

    public class WaitForSeconds
    {
        internal readonly float until;

        public WaitForSeconds(float seconds)
        {
            until = Time.time + seconds;
        }
    }

    /// <summary>There is no Java VM here: a call is only logged.</summary>
    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args)
        {
            Debug.Log("AndroidJavaObject.Call " + methodName);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene is swapped at the end of the current tick.</summary>
        public static void LoadSceneAsync(string sceneName)
        {
            FrameLoop.RequestScene(sceneName);
        }
    }
}
