using System;
using System.Collections.Generic;
using Spelldust.Interfaces;

namespace Spelldust.Game
{
    /// <summary>
    /// Callbacks on the match's frame clock (TimeManager.CurrentFrameNumber): each Update runs the
    /// ones whose frame has come, in the order they were scheduled. Integer and long waits are
    /// milliseconds, float waits are seconds; both are turned into whole frames, and a callback
    /// never runs in the frame it was scheduled in.
    /// </summary>
    public class Delay
    {
        public delegate bool IsDone();

        /// <summary>
        /// The handle of one callback, or of a whole interval; setting abort stops it.
        /// </summary>
        public class Data
        {
            public bool abort;
            internal long frame;
            internal Action action;
        }

        private List<Data> pending = new List<Data>();
        private List<Data> due = new List<Data>();

        public Data Wait(int milliseconds, Action action)
        {
            return Wait((long)milliseconds, action);
        }

        public Data Wait(long milliseconds, Action action)
        {
            return At(TimeManager.TimeToFrames(milliseconds), action, new Data());
        }

        public Data Wait(float seconds, Action action)
        {
            return At(TimeManager.TimeToFrames(seconds), action, new Data());
        }

        public Data WaitToNextFrame(Action action)
        {
            return At(1, action, new Data());
        }

        /// <summary>
        /// Ticks every interval seconds (the unit of the Interval property), the first tick one
        /// interval from now, until isDone holds; it is asked before each tick.
        /// </summary>
        public Data Interval(int interval, Action tick, IsDone isDone)
        {
            var data = new Data();
            Action step = null;
            step = () =>
            {
                if (!isDone())
                {
                    tick();
                    At(TimeManager.TimeToFrames((float)interval), step, data);
                }
            };
            return At(TimeManager.TimeToFrames((float)interval), step, data);
        }

        /// <summary>
        /// Ticks every frame from the next one until isDone holds, then runs onDone once.
        /// </summary>
        public Data Interval(Action tick, IsDone isDone, Action onDone)
        {
            var data = new Data();
            Action step = null;
            step = () =>
            {
                if (isDone())
                {
                    onDone();
                    return;
                }

                tick();
                At(1, step, data);
            };
            return At(1, step, data);
        }

        public void Update()
        {
            var now = TimeManager.CurrentFrameNumber;
            due = pending.FindAll(d => d.frame <= now);
            pending.RemoveAll(d => d.frame <= now);
            foreach (var data in due)
            {
                if (!data.abort)
                {
                    data.action();
                }
            }

            due.Clear();
        }

        /// <summary>
        /// Drops every pending callback, including those still due in the Update now running.
        /// </summary>
        public void Clear()
        {
            pending.ForEach(d => d.abort = true);
            due.ForEach(d => d.abort = true);
            pending.Clear();
        }

        private Data At(long frames, Action action, Data data)
        {
            data.frame = TimeManager.CurrentFrameNumber + Math.Max(1, frames);
            data.action = action;
            pending.Add(data);
            return data;
        }
    }
}
