// Stand-in for the Unity engine: only what GameManager and the player call.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 one = new Vector3(1, 1, 1);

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

        public override string ToString()
        {
            return FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
        }
    }

    public class Transform
    {
        public Vector3 localPosition, localScale;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
    }

    public class MonoBehaviour
    {
    }

    public enum KeyCode
    {
        Q
    }

    public static class Input
    {
        // The frame's input, set by the player.
        public static float vertical;
        public static bool qHeld;

        public static float GetAxis(string axisName)
        {
            // An unknown axis gives 0 in this stub, unlike Unity, which throws an
            // ArgumentException.
            return axisName == "Vertical" ? vertical : 0;
        }

        public static bool GetKey(KeyCode key)
        {
            return key == KeyCode.Q && qHeld;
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
        public static bool quitRequested;

        public static void Quit()
        {
            // Only sets a flag, unlike Unity, which quits the player.
            quitRequested = true;
        }
    }
}
