// Stand-in for UnityEngine.Mathf: float maths as the engine gives it (Sign(0) is 1).
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180);
        public const float Rad2Deg = (float)(180 / Math.PI);

        public static float Abs(float f) => Math.Abs(f);

        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;

        /// <summary>
        /// With no values this throws, unlike Unity, which returns 0.
        /// </summary>
        public static float Max(params float[] values)
        {
            float max = values[0];
            foreach (var v in values)
                max = v > max ? v : max;
            return max;
        }

        public static int Min(int a, int b) => Math.Min(a, b);

        public static float Pow(float f, float p) => (float)Math.Pow(f, p);

        public static float Sign(float f) => f >= 0 ? 1 : -1;

        public static float Sqrt(float f) => (float)Math.Sqrt(f);

        public static float Sin(float f) => (float)Math.Sin(f);

        public static float Cos(float f) => (float)Math.Cos(f);

        public static float Asin(float f) => (float)Math.Asin(f);

        public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
    }
}
