// Stand-in for Unity's UnityEngine.Object, GameObject, Component, Behaviour, MonoBehaviour and Transform.
// This is not Unity: it keeps the object tree and calls the scripts' lifecycle methods the way Unity does,
// so that the game's scripts run on .NET without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string m_Name;
        internal bool destroyed;

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        /// <summary>Destroyed at the end of the frame in which t seconds have passed.</summary>
        public static void Destroy(Object obj, float t = 0f) { Engine.ScheduleDestroy(obj, t); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            GameObject copy = Engine.Clone(source);
            // The rotation argument is never applied to the copy here, while Unity's Instantiate
            // gives the copy that rotation.
            copy.transform.position = position;
            if (original is GameObject) return copy as T;
            return copy.components[source.components.IndexOf((Component)(Object)original)] as T;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene, keep;
        bool m_Active = true;

        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_Active; } }
        public bool activeInHierarchy { get { return m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            inScene = !Engine.buildingAsset;
            if (inScene) Engine.objects.Add(this);
            foreach (Type t in components)
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }

        public void SetActive(bool value)
        {
            if (m_Active == value) return;
            bool was = activeInHierarchy;
            m_Active = value;
            Engine.ActiveChanged(this, was);
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (inScene && activeInHierarchy && Engine.holding == 0) Engine.Wake(c);
            return c;
        }

        /// <summary>The first active object with this name, as Unity's GameObject.Find.</summary>
        public static GameObject Find(string name)
        {
            // A name containing '/' is matched whole here, while Unity's GameObject.Find treats it
            // as a path through the hierarchy.
            return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb && gameObject.inScene && gameObject.activeInHierarchy && Engine.holding == 0)
                {
                    if (value) Engine.Wake(mb); else Engine.Sleep(mb);
                }
            }
        }
        public bool isActiveAndEnabled { get { return m_Enabled && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, live;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
        public static void print(object message) { Debug.Log(message); }
    }

    public class Transform : Component, IEnumerable
    {
        Transform m_Parent;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// position is a plain field, independent of any parent; in Unity it is the world position,
        /// which follows the parent when the parent moves.
        /// </summary>
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;

        public Transform parent { get { return m_Parent; } set { SetParent(value); } }
        public Transform root { get { return m_Parent == null ? this : m_Parent.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public int GetSiblingIndex()
        {
            if (m_Parent != null) return m_Parent.children.IndexOf(this);
            return Engine.objects.Where(o => o.transform.m_Parent == null).ToList().IndexOf(gameObject);
        }

        public void SetParent(Transform p)
        {
            bool was = gameObject.activeInHierarchy;
            if (m_Parent != null) m_Parent.children.Remove(this);
            m_Parent = p;
            if (p != null) p.children.Add(this);
            Engine.ActiveChanged(gameObject, was);
        }

        /// <summary>
        /// Only a direct child's exact name matches here, while Unity's Transform.Find also accepts
        /// a '/'-separated path.
        /// </summary>
        public Transform Find(string n) { return children.FirstOrDefault(c => c.name == n && !c.destroyed); }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }
}
