// Stand-in for the Unity engine, not Unity itself: the values, components and services that the
// game's scripts call, each doing only what they use.
namespace UnityEngine
{
    /// <summary>
    /// Only three keys exist here, unlike Unity's full KeyCode, so Program accepts no other key
    /// names.
    /// </summary>
    public enum KeyCode
    {
        Space,
        LeftArrow,
        RightArrow
    }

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

        public static Vector3 back => new Vector3(0f, 0f, -1f);
        public static Vector3 up => new Vector3(0f, 1f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1f;
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
    }

    public class Material
    {
    }

    public class MeshRenderer : Component
    {
        /// <summary>
        /// A plain field here; Unity's material property gives each renderer its own copy when
        /// read.
        /// </summary>
        public Material material;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.isKeyDown && Engine.heldKey == key;
        public static bool GetKey(KeyCode key) => Engine.heldKey == key;
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // min inclusive, max exclusive, as Unity's int Range
        public static int Range(int min, int max) => generator.Next(min, max);
    }

    public static class Application
    {
        public static void Quit()
        {
            Engine.HasQuit = true;
        }
    }
}
