// Stand-in for Unity's core services (time, maths, vectors, Debug, Application, PlayerPrefs, Resources, WWW,
// audio, Animator, ParticleSystem). This is not Unity: each member does what the game's scripts need of it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public static class Mathf
    {
        public static float MoveTowards(float current, float target, float maxDelta)
        {
            if (Math.Abs(target - current) <= maxDelta) return target;
            return current + Math.Sign(target - current) * maxDelta;
        }

        /// <summary>Critically damped spring towards target over about smoothTime seconds.</summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            smoothTime = Math.Max(0.0001f, smoothTime);
            float omega = 2f / smoothTime;
            float x = omega * Time.deltaTime;
            float exp = 1f / (1f + x + 0.48f * x * x + 0.235f * x * x * x);
            float change = current - target;
            float temp = (currentVelocity + omega * change) * Time.deltaTime;
            currentVelocity = (currentVelocity - omega * temp) * exp;
            float output = target + (change + temp) * exp;
            if (target - current > 0f == output > target)
            {
                output = target;
                currentVelocity = Time.deltaTime > 0 ? (output - target) / Time.deltaTime : 0f;
            }
            return output;
        }
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        /// <summary>
        /// This float Range never returns max, since NextDouble stays below 1, whereas Unity's
        /// float Range includes max.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        /// <summary>max is excluded, as in Unity.</summary>
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1f }; } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1f, 1f, 1f); } }
        public static Color yellow { get { return new Color(1f, 0.92156863f, 0.015686275f); } }
        /// <summary>
        /// Compares each channel exactly, whereas Unity's Color == counts colours a tiny distance
        /// apart as equal.
        /// </summary>
        public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
        public static bool operator !=(Color x, Color y) { return !(x == y); }
        public override bool Equals(object o) { return o is Color c && c == this; }
        public override int GetHashCode() { return (r, g, b, a).GetHashCode(); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        /// <summary>
        /// Prints the same way as Log, with no error marking, unlike Unity, which reports it as an
        /// error.
        /// </summary>
        public static void LogError(object message) { Console.WriteLine(message); }
        public static void LogException(Exception e)
        {
            // Unlike Unity, which logs the stack trace, this prints only the exception's type and
            // message. It adds the first class on the trace that is in this assembly and outside
            // UnityEngine, climbed up to its outermost enclosing class.
            Type script = new System.Diagnostics.StackTrace(e).GetFrames().Select(f => f.GetMethod()?.DeclaringType)
                .FirstOrDefault(t => t != null && t.Assembly == typeof(Debug).Assembly && t.Namespace != "UnityEngine");
            while (script?.DeclaringType != null) script = script.DeclaringType;
            Console.WriteLine(e.GetType().Name + ": " + e.Message + (script == null ? "" : " (in " + script.Name + ")"));
        }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        /// <summary>
        /// A plain field fixed to local network unless something sets it, unlike Unity, which
        /// reports the device's real state through a read-only property.
        /// </summary>
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>Loads the scene at the end of the frame.</summary>
        public static void LoadLevel(string name) { Engine.RequestLoad(name); }
        /// <summary>
        /// Only logs the address, whereas Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    /// <summary>Kept in a file (one key a line: type, key, value) that the next start reads.</summary>
    public static class PlayerPrefs
    {
        static string m_Path = "PlayerPrefs.txt";
        static Dictionary<string, object> data;

        public static string path { get { return m_Path; } set { m_Path = value; data = null; } }

        static Dictionary<string, object> Data
        {
            get
            {
                if (data != null) return data;
                data = new Dictionary<string, object>();
                if (File.Exists(m_Path))
                    foreach (string line in File.ReadAllLines(m_Path))
                    {
                        string[] p = line.Split('\t');
                        if (p.Length != 3) continue;
                        string key = Unescape(p[1]), v = Unescape(p[2]);
                        data[key] = p[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture) : p[0] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
                    }
                return data;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
        static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }

        public static int GetInt(string key, int defaultValue = 0) { return Data.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return Data.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Data.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { Data[key] = value; }
        public static void SetFloat(string key, float value) { Data[key] = value; }
        public static void SetString(string key, string value) { Data[key] = value ?? ""; }
        public static bool HasKey(string key) { return Data.ContainsKey(key); }
        public static void DeleteAll() { Data.Clear(); }

        public static void Save()
        {
            File.WriteAllLines(m_Path, Data.Select(p => (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + Escape(p.Key) + "\t"
                + Escape(Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
        }
    }

    /// <summary>Prefabs are described by Resources/PATH.txt beside the program: one line an object, its path
    /// below the root ('.' is the root) and then its component type names.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        /// <summary>
        /// type is ignored: the result is always a GameObject or null, so Load&lt;T&gt; with any
        /// other T gives null, where Unity loads an asset of the asked type.
        /// </summary>
        public static Object Load(string path, Type type)
        {
            if (loaded.TryGetValue(path, out GameObject prefab)) return prefab;
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            if (!File.Exists(file)) return null;
            Engine.buildingAsset = true;
            try
            {
                foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
                {
                    string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Type[] types = parts.Skip(1).Select(FindType).ToArray();
                    if (parts[0] == ".") { prefab = new GameObject(Path.GetFileName(path), types); continue; }
                    string[] names = parts[0].Split('/');
                    Transform parent = prefab.transform;
                    foreach (string n in names.Take(names.Length - 1)) parent = parent.Find(n);
                    new GameObject(names.Last(), types).transform.SetParent(parent);
                }
            }
            finally { Engine.buildingAsset = false; }
            loaded[path] = prefab;
            return prefab;
        }

        static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()).First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }
    }

    /// <summary>A GET over HttpClient; the http_proxy setting, when present, carries it.</summary>
    public class WWW
    {
        static HttpClient client;
        readonly Task<(string text, string error)> task;

        public WWW(string url) { task = Task.Run(() => Fetch(url)); }

        static async Task<(string, string)> Fetch(string url)
        {
            if (client == null)
            {
                string proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
                var handler = new HttpClientHandler { UseProxy = proxy != null, Proxy = proxy != null ? new WebProxy(proxy) : null };
                client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
            }
            try
            {
                HttpResponseMessage response = await client.GetAsync(url);
                string body = await response.Content.ReadAsStringAsync();
                return response.IsSuccessStatusCode ? (body, null) : (body, (int)response.StatusCode + " " + response.ReasonPhrase);
            }
            catch (Exception e) { return ("", e.Message); }
        }

        /// <summary>Drops the shared client, so that the next request reads http_proxy again.</summary>
        public static void ResetClient() { client = null; }

        internal void Wait() { task.Wait(TimeSpan.FromSeconds(15)); }
        public bool isDone { get { return task.IsCompleted; } }
        /// <summary>
        /// text and error block the caller for up to 15 seconds until the request ends, which
        /// Unity's WWW does not do; if the wait runs out, error reads "timed out".
        /// </summary>
        public string text { get { Wait(); return task.IsCompleted ? task.Result.text : ""; } }
        public string error { get { Wait(); return task.IsCompleted ? task.Result.error : "timed out"; } }
        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1f;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Only sets a flag and plays no sound; isPlaying stays true until Stop, whereas Unity
        /// clears it when the clip ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();
        /// <summary>
        /// Stores any name, whereas Unity's Animator only accepts parameters that its controller
        /// defines.
        /// </summary>
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
    }

    public class ParticleSystem : Component
    {
        bool emissionEnabled = true;
        public EmissionModule emission { get { return new EmissionModule(this); } }

        /// <summary>Writes through to its system, as Unity's modules do.</summary>
        public struct EmissionModule
        {
            readonly ParticleSystem system;
            internal EmissionModule(ParticleSystem system) { this.system = system; }
            public bool enabled { get { return system.emissionEnabled; } set { system.emissionEnabled = value; } }
        }
    }
}
