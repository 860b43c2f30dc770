// Stand-in for UnityEngine.Component: a part of a GameObject.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        /// <summary>This object's and its active children's components of type T, depth first.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            gameObject.Collect(found);
            return found.ToArray();
        }

        public bool CompareTag(string tag) => gameObject.tag == tag;

        internal virtual void DestroyNow()
        {
            destroyed = true;
            gameObject.components.Remove(this);
        }
    }
}
