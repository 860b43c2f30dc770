using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Spelldust.Utils
{
    /// <summary>
    /// Queues actions from any thread and runs them on the thread that calls Run, once per frame of
    /// the match. A delayed action runs on the first frame after its delay in milliseconds has passed.
    /// </summary>
    public class Dispatcher : IDispatcher
    {
        private readonly List<(long due, Action action)> queue = new List<(long, Action)>();
        private readonly Stopwatch clock = Stopwatch.StartNew();

        public void Dispatch(Action action)
        {
            Dispatch(action, 0);
        }

        public void Dispatch(Action action, long delay)
        {
            lock (queue)
            {
                queue.Add((clock.ElapsedMilliseconds + delay, action));
            }
        }

        /// <summary>
        /// Runs the due actions in the order they were dispatched. Actions that they dispatch wait
        /// for the next call.
        /// </summary>
        public void Run()
        {
            var due = new List<Action>();
            lock (queue)
            {
                long now = clock.ElapsedMilliseconds;
                queue.RemoveAll(entry =>
                {
                    if (entry.due > now)
                        return false;
                    due.Add(entry.action);
                    return true;
                });
            }
            foreach (var action in due)
                action();
        }
    }
}
