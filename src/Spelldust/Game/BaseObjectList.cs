/*
 * Keeps objects in a list and subscribes to each added one's OnObjectDestroyed; a destruction
 * removes the object, unsubscribing it, and then passes it on to OnBaseObjectDestroyed listeners.
 * Remove and Clear unsubscribe too, so handlers stay only on objects still held.
 */
using System.Collections;
using System.Collections.Generic;

namespace Spelldust.Game
{
    /// <summary>
    /// A list of objects that reports, through OnBaseObjectDestroyed, a member that is destroyed
    /// and drops it.
    /// </summary>
    public class BaseObjectList : IEnumerable<BaseObject>
    {
        public delegate void OnBaseObjectDestroyedDelegate(BaseObject obj);
        public event OnBaseObjectDestroyedDelegate OnBaseObjectDestroyed;

        private readonly List<BaseObject> list = new List<BaseObject>();

        public int Count => list.Count;

        public void Add(BaseObject obj)
        {
            list.Add(obj);
            // Adding an object twice subscribes twice, so its destruction removes both entries and
            // raises the event twice.
            obj.OnObjectDestroyed += HandleDestroyed;
        }

        public void Remove(BaseObject obj)
        {
            list.Remove(obj);
            obj.OnObjectDestroyed -= HandleDestroyed;
        }

        public bool Contains(BaseObject obj)
        {
            return list.Contains(obj);
        }

        public void Clear()
        {
            list.ForEach(obj => obj.OnObjectDestroyed -= HandleDestroyed);
            list.Clear();
        }

        public IEnumerator<BaseObject> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void HandleDestroyed(BaseObject obj)
        {
            // Removing first means listeners see the list without the object.
            Remove(obj);
            OnBaseObjectDestroyed?.Invoke(obj);
        }
    }
}
