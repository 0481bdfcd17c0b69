// Stand-in for the Unity engine: the vector and random numbers that the plugin uses.
namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 up => new(0, 1, 0);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public static class Random
    {
        public static System.Func<float> value = System.Random.Shared.NextSingle;
        public static float Range(float min, float max) => min + value() * (max - min);
    }
}

namespace UnityEngine.Networking { }
namespace UnityEngine.SceneManagement { }
