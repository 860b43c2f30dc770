// Stand-in for UnityEngine.Random: the float range includes its maximum, the int range excludes it.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);

        public static int Range(int min, int max) => max > min ? random.Next(min, max) : min;
    }
}
