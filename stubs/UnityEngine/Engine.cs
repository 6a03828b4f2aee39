// Stand-in for Unity's player loop: not Unity. It loads scenes from builders that the host registers, calls
// Awake, OnEnable, OnLevelWasLoaded, Start, Update, OnDisable and OnApplicationQuit by reflection, runs
// coroutines and Invoke, destroys objects at the frame's end and loads a requested level after that, before
// the next frame's scripts run. Frames are 1/30 s of game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float resumeAt;
        internal int resumeFrame;
        internal WWW www;
        internal bool done;
    }

    /// <summary>The part of Unity's player that the host (the Player example, the tests) drives.</summary>
    public static class Engine
    {
        public const float FrameTime = 1f / 30f;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<(MonoBehaviour owner, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static string pendingLevel;
        internal static int holding, frame;
        internal static bool buildingAsset;

        public static string loadedLevel { get; private set; }

        public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }

        /// <summary>The scene roots, kept ones first as they were created.</summary>
        public static IEnumerable<GameObject> Roots { get { return objects.Where(o => o.transform.parent == null && !o.destroyed).ToList(); } }

        /// <summary>The object at a path of names joined by '/', from a root, active or not.</summary>
        public static GameObject Find(string path)
        {
            string[] names = path.Split('/');
            Transform t = Roots.FirstOrDefault(o => o.name == names[0])?.transform;
            for (int i = 1; i < names.Length && t != null; i++) t = t.Find(names[i]);
            return t == null ? null : t.gameObject;
        }

        /// <summary>Loads a scene now: every root not kept by DontDestroyOnLoad goes, the builder makes the new one.</summary>
        public static void LoadScene(string name)
        {
            foreach (GameObject root in Roots.Where(o => !o.keep)) DestroyNow(root);
            int first = objects.Count;
            loadedLevel = name;
            holding++;
            try { scenes[name](); }
            finally { holding--; }
            foreach (GameObject go in objects.Skip(first).ToList())
                if (!go.destroyed && go.activeInHierarchy)
                    foreach (Component c in go.components.ToList()) Wake(c);
            DestroyDue();
            // OnLevelWasLoaded is passed the name's position among the registered scene keys;
            // Unity passes a build-settings index instead.
            int index = scenes.Keys.ToList().IndexOf(name);
            foreach (MonoBehaviour mb in LiveBehaviours()) if (mb.live) Call(mb, "OnLevelWasLoaded", index);
            PlayerPrefs.Save();
        }

        internal static void RequestLoad(string name)
        {
            if (!scenes.ContainsKey(name)) { Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings"); return; }
            pendingLevel = name;
        }

        /// <summary>One frame: a level requested between frames, Start, Update, Invoke, coroutines, then destroys and a requested level load.</summary>
        public static void Frame()
        {
            LoadPending();
            frame++;
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;
            List<MonoBehaviour> behaviours = LiveBehaviours();
            foreach (MonoBehaviour mb in behaviours)
                if (!mb.started && mb.live && !mb.destroyed) { mb.started = true; Call(mb, "Start"); }
            // Only Start and Update run in a frame here; a script's LateUpdate and FixedUpdate are
            // never called, while Unity calls both.
            foreach (MonoBehaviour mb in behaviours)
                if (mb.started && mb.live && !mb.destroyed) Call(mb, "Update");
            foreach (var inv in invokes.Where(i => i.at <= Time.time).ToList())
            {
                invokes.Remove(inv);
                if (!inv.owner.destroyed) Call(inv.owner, inv.method);
            }
            foreach (Coroutine co in routines.ToList())
            {
                if (co.done) continue;
                if (co.www != null) co.www.Wait();
                else if (co.resumeFrame > frame || co.resumeAt > Time.time) continue;
                Step(co);
            }
            routines.RemoveAll(c => c.done);
            DestroyDue();
            LoadPending();
        }

        static void LoadPending()
        {
            if (pendingLevel == null) return;
            string level = pendingLevel;
            pendingLevel = null;
            LoadScene(level);
        }

        /// <summary>Runs frames for that much game time.</summary>
        public static void Run(float seconds)
        {
            int n = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < n; i++) Frame();
        }

        public static void Quit()
        {
            // Quitting here calls only OnApplicationQuit, whereas Unity goes on to call OnDisable
            // and OnDestroy on the scripts as their objects are torn down.
            foreach (MonoBehaviour mb in LiveBehaviours()) Call(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
        }

        /// <summary>Back to an empty world at time 0, as a fresh start of the program.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects) { go.destroyed = true; foreach (Component c in go.components) c.destroyed = true; }
            objects.Clear(); routines.Clear(); invokes.Clear(); destroys.Clear();
            pendingLevel = null; loadedLevel = null; holding = 0; frame = 0;
            Time.time = 0; Time.deltaTime = 0;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }

        static List<MonoBehaviour> LiveBehaviours()
        {
            return objects.Where(o => !o.destroyed).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        /// <summary>Awake once, then OnEnable, for a component whose object has become active.</summary>
        internal static void Wake(Component c)
        {
            var mb = c as MonoBehaviour;
            if (mb == null || mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
            if (mb.enabled && !mb.live && !mb.destroyed && mb.gameObject.activeInHierarchy) { mb.live = true; Call(mb, "OnEnable"); }
        }

        internal static void Sleep(MonoBehaviour mb)
        {
            if (!mb.live) return;
            mb.live = false;
            Call(mb, "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (was == now || !go.inScene || holding > 0) return;
            foreach (GameObject o in Subtree(go))
            {
                if (now && !o.activeInHierarchy) continue;
                foreach (Component c in o.components.ToList())
                {
                    if (now) Wake(c);
                    else if (c is MonoBehaviour mb) { Sleep(mb); StopCoroutines(mb); }
                }
            }
        }

        static IEnumerable<GameObject> Subtree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToList())
                foreach (GameObject o in Subtree(child.gameObject)) yield return o;
        }

        internal static GameObject Clone(GameObject source)
        {
            var map = new Dictionary<Object, Object>();
            holding++;
            GameObject copy;
            try
            {
                copy = CloneTree(source, null, map);
                copy.name = source.name + "(Clone)";
                foreach (var pair in map.ToList())
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            finally { holding--; }
            foreach (GameObject o in Subtree(copy))
                if (o.activeInHierarchy) foreach (Component c in o.components.ToList()) Wake(c);
            return copy;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.eulerAngles = source.transform.eulerAngles;
            if (source.transform is RectTransform rt) ((RectTransform)copy.transform).anchoredPosition = rt.anchoredPosition;
            if (parent != null) copy.transform.SetParent(parent);
            if (!source.activeSelf) copy.SetActive(false);
            foreach (Component c in source.components)
                if (!(c is Transform)) map[c] = copy.AddComponent(c.GetType());
            foreach (Transform child in source.transform.children) CloneTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
            // Every instance field below the stub's MonoBehaviour, Behaviour and Component classes
            // is copied, private or not. Any reference other than a mapped object, an event or a
            // Dictionary<string, bool> ends up shared with the source. Unity's Instantiate copies
            // only serialized fields and gives the copy its own serialized arrays and lists.
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(from);
                    if (v is Object o && map.TryGetValue(o, out Object mapped)) v = mapped;
                    else if (v is Events.UnityEventBase) v = Activator.CreateInstance(v.GetType());
                    else if (v is Dictionary<string, bool> d) v = new Dictionary<string, bool>(d);
                    f.SetValue(to, v);
                }
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (!ReferenceEquals(obj, null)) destroys.Add((obj, Time.time + t));
        }

        static void DestroyDue()
        {
            foreach (var d in destroys.Where(d => d.at <= Time.time + 1e-4f).ToList())
            {
                destroys.Remove(d);
                if (d.obj is GameObject go) DestroyNow(go);
                else if (d.obj is Component c && !c.destroyed)
                {
                    if (c is MonoBehaviour mb) { Sleep(mb); StopCoroutines(mb); Call(mb, "OnDestroy"); }
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                }
            }
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            foreach (GameObject o in Subtree(go).ToList())
            {
                foreach (MonoBehaviour mb in o.components.OfType<MonoBehaviour>().ToList())
                {
                    Sleep(mb);
                    StopCoroutines(mb);
                    // OnDestroy goes to every script on the object, even one that was never
                    // awoken, whereas Unity calls it only on objects that have been active.
                    Call(mb, "OnDestroy");
                }
                o.destroyed = true;
                foreach (Component c in o.components) c.destroyed = true;
                objects.Remove(o);
            }
            go.transform.parent?.children.Remove(go.transform);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            routines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in routines) if (co.owner == (object)owner) co.done = true;
        }

        static void Step(Coroutine co)
        {
            co.www = null;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; return; }
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                // Any other yielded value, a Coroutine included, resumes on the next frame; in
                // Unity, yielding a Coroutine waits until that coroutine has finished.
                co.resumeFrame = frame + 1;
                co.resumeAt = y is WaitForSeconds w ? Time.time + w.seconds - 1e-4f : 0f;
                co.www = y as WWW;
                return;
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time)
        {
            invokes.Add((owner, method, Time.time + time - 1e-4f));
        }

        /// <summary>Calls a script's message method; an exception is printed, as Unity's console does, and play goes on.</summary>
        static void Call(MonoBehaviour mb, string name, params object[] args)
        {
            Type type = mb.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo m))
            {
                Type[] types = args.Select(a => a.GetType()).ToArray();
                for (Type t = type; m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, types, null);
                methods[(type, name)] = m;
            }
            if (m == null) return;
            try
            {
                object result = m.Invoke(mb, args);
                if (result is IEnumerator e && name == "Start") StartCoroutine(mb, e);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }
    }
}
