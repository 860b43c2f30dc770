/*
 * Static clock and frame-rate settings shared by the game. Wall-clock time comes from a pluggable
 * Abstraction, shifted by LocalTimeOffset. Helpers turn times into frame counts at
 * TargetFrameRate. Abstraction must be assigned before the time properties return real values.
 */
using System;

namespace Spelldust.Interfaces
{
    public static class TimeManager
    {
        public interface TimeManagerAbstraction
        {
            long LocalDateTimeInMilliseconds();
            DateTime LocalDateTime();
        }

        public static TimeManagerAbstraction Abstraction = null;

        public static long LocalTimeOffset { get; set; } = 0;
        public static long SpawnDelay { get; set; } = 1000;
        public static long MaxSimulationLag { get; set; } = 10000;

        public static long CurrentFrameNumber { get; set; } = 0;

        public static long TargetFrameRate { get; set; } = 30;
        /// <summary>
        /// Computed once from TargetFrameRate's initial value, giving 30 / 2 = 15; changing
        /// TargetFrameRate later does not update it.
        /// </summary>
        public static long SyncFrameInterval { get; set; } = TargetFrameRate / 2;

        public static long LocalDateTimeInMilliseconds
        {
            get
            {
                // With no Abstraction the lifted addition yields null and the result is 0, so
                // LocalTimeOffset is not applied.
                return Abstraction?.LocalDateTimeInMilliseconds() + LocalTimeOffset ?? default(long);
            }
        }

        public static float LocalDateTimeInSeconds
        {
            get
            {
                return LocalDateTimeInMilliseconds / 1000.0f;
            }
        }

        public static DateTime LocalDateTime
        {
            get
            {
                var baseTime = Abstraction?.LocalDateTime() ?? DateTime.MinValue;
                return baseTime.AddMilliseconds(LocalTimeOffset);
            }
        }

        public static float TargetFrameTime
        {
            get
            {
                return 1.0f / TargetFrameRate;
            }
        }

        public static long TimeToFrames(float seconds)
        {
            // Adding 0.5 before truncating rounds to the nearest frame for non-negative input:
            // 0.02 s at 30 fps is 0.6 + 0.5 = 1.1, giving 1.
            return (long)(seconds * TargetFrameRate + 0.5f);
        }

        public static long TimeToFrames(long milliseconds)
        {
            return milliseconds * TargetFrameRate / 1000;
        }

        public static long TimeToFrames(int milliseconds)
        {
            return TimeToFrames((long)milliseconds);
        }
    }
}
