// Stand-in for the Unity engine, not the engine itself: the value types and the maths that the
// scripts use.
namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// A rotation, only handed on from one Transform to another.
    /// </summary>
    public struct Quaternion
    {
    }

    public static class Mathf
    {
        /// <summary>
        /// The nearest whole number; a half goes to the even one.
        /// </summary>
        public static float Round(float f)
        {
            return (float)System.Math.Round(f);
        }
    }

    public enum KeyCode
    {
        UpArrow, DownArrow, Z, X,
        Joystick1Button0, Joystick1Button1, Joystick1Button2, Joystick1Button3, Joystick1Button4,
        Joystick1Button5, Joystick1Button6, Joystick1Button7, Joystick1Button8, Joystick1Button9,
        Joystick1Button10, Joystick1Button11, Joystick1Button12, Joystick1Button13, Joystick1Button14,
        Joystick1Button15, Joystick1Button16, Joystick1Button17, Joystick1Button18, Joystick1Button19
    }
}
