// Stand-in for UnityEngine.GameObject: a named object holding its Transform and components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Without a name the object is called "GameObject" in this stub, unlike Unity, which names
        /// it "New Game Object".
        /// </summary>
        public GameObject() : this("GameObject")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Host.objects.Add(this);
        }

        public Transform transform { get; }

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Internal here, unlike Unity, where activeInHierarchy is a public property.
        /// </summary>
        internal bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Adds the component and runs its Awake and OnEnable at once, as the engine does.</summary>
        public T AddComponent<T>() where T : Component
        {
            var component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            if (component is Behaviour behaviour)
            {
                Host.behaviours.Add(behaviour);
                // Awake runs at once even on an inactive object in this stub, unlike Unity, which
                // waits until the object is first activated.
                behaviour.Send("Awake");
                if (behaviour.Active)
                    behaviour.Send("OnEnable");
            }
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>()
        {
            var found = new List<T>();
            Collect(found);
            return found.FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            bool wasActive = activeInHierarchy;
            activeSelf = value;
            if (wasActive != activeInHierarchy)
                Notify(value ? "OnEnable" : "OnDisable");
        }

        private void Notify(string message)
        {
            foreach (var behaviour in components.OfType<Behaviour>().Where(b => b.enabled).ToList())
                behaviour.Send(message);
            foreach (var child in transform.children.Where(c => c.gameObject.activeSelf).ToList())
                child.gameObject.Notify(message);
        }

        internal void Collect<T>(List<T> found)
        {
            if (!activeSelf)
                return;
            found.AddRange(components.OfType<T>());
            foreach (var child in transform.children)
                child.gameObject.Collect(found);
        }

        /// <summary>Destroys the children, then the components (OnDisable, OnDestroy), then detaches.</summary>
        internal void DestroyNow()
        {
            if (destroyed)
                return;
            foreach (var child in transform.children.ToList())
                child.gameObject.DestroyNow();
            foreach (var component in components.Where(c => !(c is Transform)).ToList())
                component.DestroyNow();
            transform.SetParent(null);
            transform.destroyed = destroyed = true;
        }
    }
}
