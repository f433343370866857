// Stand-in for Unity's Object, Component, Behaviour, MonoBehaviour and GameObject (engine API, no rendering).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName = "";
        internal bool destroyed, removed;

        public virtual string name { get => objectName; set => objectName = value; }

        internal virtual bool Dead => destroyed;

        static bool IsNull(Object o) => o is null || o.Dead;

        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();

        public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            if (original is GameObject g) return (T)(Object)Host.Clone(g, parent);
            if (original is Component c) return (T)(Object)Host.Clone(c.gameObject, parent).components[c.gameObject.components.IndexOf(c)];
            // Other objects get only a shallow memberwise copy here, while Unity clones them
            // through serialization.
            return (T)original.MemberwiseClone();
        }

        public static void Destroy(Object obj) => Host.Destroy(obj);
        public static void Destroy(Object obj, float t) => Host.DestroyLater(obj, t);
        public static T FindObjectOfType<T>() where T : Object => Host.FindAll(typeof(T), false).FirstOrDefault() as T;
    }

    public abstract class Component : Object
    {
        internal bool joined, awake, started;
        internal long seq;
        internal MethodInfo start, update, gui;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        internal override bool Dead => destroyed || gameObject is not null && gameObject.destroyed;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => (T)(object)InChildren(gameObject, typeof(T), includeInactive);

        static Component InChildren(GameObject go, Type type, bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy) return null;
            var found = go.components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
            foreach (var child in go.transform.children)
                found ??= InChildren(child.gameObject, type, includeInactive);
            return found;
        }
    }

    public abstract class Behaviour : Component
    {
        internal bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                Host.EnabledChanged(this);
            }
        }
    }

    public abstract class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => Host.AddInvoke(this, methodName, time, 0);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke() => Host.CancelInvoke(this, null);
        public void CancelInvoke(string methodName) => Host.CancelInvoke(this, methodName);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool inScene;
        internal readonly long seq;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, null, true) { }

        internal GameObject(string name, Transform parent, bool scene)
        {
            this.name = name;
            inScene = scene;
            seq = Host.NextSeq();
            // Every object gets a RectTransform here, where Unity gives a plain Transform to
            // objects that are not made for UI.
            transform = new RectTransform { gameObject = this };
            components.Add(transform);
            if (parent is not null) Host.Attach(transform, parent);
            else if (scene) Host.AddRoot(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parentTransform is null || transform.parentTransform.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            Host.ActiveChanged(this, was);
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            var found = components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
            // When nothing matches, this stub adds and returns a new component of a concrete
            // Component type on a live in-scene object, unlike Unity, which returns null.
            if (found is not null || !inScene || Dead || type.IsAbstract || !typeof(Component).IsAssignableFrom(type)) return found;
            return AddComponent(type);
        }

        public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return transform;
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (inScene && !Dead) Host.Join(c);
            return c;
        }
    }
}
