// Stand-in for the engine's player loop: the host (a program or a test) calls Step once a frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Behaviour> behaviours = new List<Behaviour>();

        /// <summary>
        /// One frame: sets Time.deltaTime, then, in the order they were added, runs each enabled
        /// component of an active object: Start on its first frame, then Update, then FixedUpdate.
        /// Components added during the frame run from the next one.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            objects.RemoveAll(o => o.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            foreach (var behaviour in behaviours.ToArray())
            {
                if (!behaviour.Active)
                    continue;
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
                if (behaviour.Active)
                    behaviour.Send("Update");
                if (behaviour.Active)
                    behaviour.Send("FixedUpdate");
            }
        }

        /// <summary>Forgets every object, marking it destroyed without calling its messages.</summary>
        public static void Reset()
        {
            foreach (var o in objects)
            {
                o.destroyed = true;
                o.components.ForEach(c => c.destroyed = true);
            }
            objects.Clear();
            behaviours.Clear();
            Time.deltaTime = 0;
        }
    }
}
