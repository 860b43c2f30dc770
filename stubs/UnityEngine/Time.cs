// Stand-in for UnityEngine.Time: the frame time that Host.Step sets, and the real time since start.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();

        public static float deltaTime { get; internal set; }

        public static float realtimeSinceStartup => (float)clock.Elapsed.TotalSeconds;
    }
}
