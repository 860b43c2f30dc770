// Stand-in for UnityEngine.Behaviour: a component that can be enabled, and the engine's calls of
// the script messages (Awake, Start, Update, ...) that a class declares with any access.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        private bool isEnabled = true;
        internal bool started;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                if (!destroyed && gameObject.activeInHierarchy)
                    Send(value ? "OnEnable" : "OnDisable");
            }
        }

        internal bool Active => !destroyed && isEnabled && gameObject.activeInHierarchy;

        /// <summary>Calls the most derived declaration of the message, if the class has one.</summary>
        internal void Send(string message)
        {
            var type = GetType();
            if (!messages.TryGetValue((type, message), out var method))
            {
                for (var t = type; method == null && t != typeof(Behaviour); t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, message)] = method;
            }
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal override void DestroyNow()
        {
            if (Active)
                Send("OnDisable");
            Send("OnDestroy");
            base.DestroyNow();
        }
    }

    public class MonoBehaviour : Behaviour
    {
    }
}
