// Stand-in for the Unity player: the scene's objects, the player loop (Awake, Start, Update, coroutines,
// Invoke, LateUpdate, mouse-over and trigger messages, OnPostRender, OnGUI), levels, and the settings
// (environment variables) that stand in for the player's configuration.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
    /// <summary>The player's settings, read from environment variables (see README).</summary>
    public static class Settings
    {
        static string Env(string name, string fallback)
        {
            var v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? fallback : v;
        }
        public static string DataPath = Env("ANATOMY_DATA", Path.Combine(Directory.GetCurrentDirectory(), "persistent"));
        public static string LevelsPath = Env("ANATOMY_LEVELS", Path.Combine("stubs", "levels"));
        public static string Page = Env("ANATOMY_PAGE", "");
        public static string Platform = Env("ANATOMY_PLATFORM", "LinuxPlayer");
        public static string Hosts = Env("ANATOMY_HOSTS", "");
        public static bool Log = Env("ANATOMY_LOG", "") != "";
        /// <summary>Everything the player prints (OpenURL, ExternalCall, Quit, logs when enabled).</summary>
        public static TextWriter Out = Console.Out;
    }

    public static class Engine
    {
        public const float FrameTime = 1f / 30f;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> levelBuilders = new Dictionary<string, Action>();
        static readonly List<MonoBehaviour> awoken = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<AsyncOperation> pendingLoads = new List<AsyncOperation>();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static Collider hovered;
        public static int Frame { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static string LoadedLevel { get; private set; } = "";

        /// <summary>Forgets every object and every pending call: a fresh player.</summary>
        public static void Reset()
        {
            objects.Clear(); awoken.Clear(); started.Clear(); routines.Clear(); invokes.Clear();
            pendingLoads.Clear(); touching.Clear(); levelBuilders.Clear(); hovered = null; pendingLevel = null; deferred = null;
            Frame = 0; QuitRequested = false; LoadedLevel = "";
            Time.time = 0; Time.frameCount = 0;
            InputState.Reset(); GUI.ResetState(); QualitySettings.Reset(); Screen.SetResolution(1024, 768, false);
        }

        internal static void Register(GameObject go) { objects.Add(go); }
        internal static IEnumerable<GameObject> AllObjects() { return objects.Where(g => !g.destroyed).ToList(); }

        internal static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.Contains('/'))
            {
                var parts = name.TrimStart('/').Split('/');
                foreach (var g in AllObjects())
                {
                    if (g.transform.parent != null || g.name != parts[0] || !g.activeInHierarchy) continue;
                    var t = g.transform.Find(string.Join("/", parts.Skip(1)));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        /// <summary>Roots of the scene (objects without a parent), in creation order.</summary>
        public static IEnumerable<GameObject> Roots() { return AllObjects().Where(g => g.transform.parent == null); }

        // ---- components -------------------------------------------------------------------------

        /// <summary>Adds a component as a scene load does: public fields the Inspector would fill are filled.</summary>
        public static Component AddSceneComponent(GameObject go, Type t) { return AddComponent(go, t, true); }
        public static T AddSceneComponent<T>(GameObject go) where T : Component { return (T)AddComponent(go, typeof(T), true); }

        internal static Component AddComponent(GameObject go, Type t, bool fill)
        {
            var c = (Component)Activator.CreateInstance(t, true);
            if (c is Transform) return go.transform;
            if (fill) SceneFill.Fill(c, 0);
            go.Attach(c);
            if (c is MonoBehaviour mb && go.activeInHierarchy) { if (deferred != null) deferred.Add(mb); else Awake(mb); }
            return c;
        }

        static void Awake(MonoBehaviour mb)
        {
            if (awoken.Contains(mb)) return;
            awoken.Add(mb);
            Call(mb, "Awake");
            if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable");
        }

        internal static void Enabled(Behaviour b)
        {
            if (b is MonoBehaviour mb && awoken.Contains(mb)) Call(mb, "OnEnable");
        }

        /// <summary>
        /// Destruction here is immediate: the object and its children are marked destroyed and
        /// unhooked at once, and no OnDisable or OnDestroy is sent. Unity's Object.Destroy waits
        /// until the end of the current frame's update loop and calls those messages.
        /// </summary>
        internal static void Destroy(Object o)
        {
            if (ReferenceEquals(o, null) || o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (var t in go.transform.Walk().ToList())
                {
                    t.gameObject.destroyed = true;
                    foreach (var c in t.gameObject.components) c.destroyed = true;
                }
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                objects.RemoveAll(g => g.destroyed);
            }
            else if (o is Transform tr) Destroy(tr.gameObject);
            else o.destroyed = true;
        }

        // ---- messages ---------------------------------------------------------------------------

        internal static MethodInfo FindMethod(Type t, string name, int args)
        {
            var key = (t, name, args);
            if (methods.TryGetValue(key, out var m)) return m;
            for (var ty = t; ty != null && m == null; ty = ty.BaseType)
                m = ty.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
            return methods[key] = m;
        }

        /// <summary>Sends a message as the player does; an IEnumerator result runs as a coroutine.</summary>
        public static void Call(MonoBehaviour mb, string name, params object[] args)
        {
            var m = FindMethod(mb.GetType(), name, args.Length);
            if (m == null) return;
            object r;
            try { r = m.Invoke(mb, args.Length == 0 ? null : args); }
            catch (TargetInvocationException e) { LogException(mb, name, e.InnerException); return; }
            if (r is IEnumerator e2) mb.StartCoroutine(e2);
            else if (r is IEnumerable e3) mb.StartCoroutine(e3.GetEnumerator());
        }

        static void LogException(Object where, string what, Exception e)
        {
            Settings.Out.WriteLine("[exception] " + where.GetType().Name + "." + what + ": " + e.GetType().Name + ": " + e.Message);
            if (Settings.Log) Settings.Out.WriteLine(e.StackTrace);
            else Settings.Out.WriteLine("  at " + (e.StackTrace ?? "").Split('\n').FirstOrDefault()?.Trim());
        }

        static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.gameObject != null && mb.gameObject.activeInHierarchy; }
        static List<MonoBehaviour> Behaviours() { return awoken.Where(mb => Live(mb) && mb.enabled).ToList(); }

        // ---- coroutines -------------------------------------------------------------------------

        class Routine
        {
            public MonoBehaviour owner;
            public readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public object wait;
            public float until;
            public Coroutine handle = new Coroutine();
            public string name;
            public int frame;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            var r = new Routine { owner = owner, name = e.GetType().Name };
            r.stack.Push(e);
            Step(r);
            if (!r.handle.done) routines.Add(r);
            return r.handle;
        }


        static bool Waiting(Routine r)
        {
            switch (r.wait)
            {
                case WaitForSeconds w: return Time.time < r.until;
                case WWW www: return !www.isDone;
                case AsyncOperation op: return !op.isDone;
                case Coroutine c: return !c.done;
                // WaitForEndOfFrame falls to this default, so such a coroutine resumes in the next
                // frame's coroutine pass, before that frame's LateUpdate. Unity resumes it after
                // rendering in the same frame.
                default: return false;
            }
        }

        static void Step(Routine r)
        {
            while (r.stack.Count > 0)
            {
                var e = r.stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { LogException(r.owner, "coroutine " + r.name, ex); more = false; r.stack.Clear(); break; }
                if (!more) { r.stack.Pop(); continue; }
                var cur = e.Current;
                if (cur is IEnumerator nested) { r.stack.Push(nested); continue; }
                r.wait = cur;
                r.frame = Frame;
                if (cur is WaitForSeconds w) r.until = Time.time + w.seconds;
                return;
            }
            r.handle.done = true;
        }

        // ---- Invoke -----------------------------------------------------------------------------

        class Invocation { public MonoBehaviour owner; public string method; public float at, repeat; }

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
        { invokes.Add(new Invocation { owner = mb, method = method, at = Time.time + time, repeat = repeat }); }

        // ---- levels -----------------------------------------------------------------------------

        /// <summary>Registers the code that builds a level (the start registers the main level).</summary>
        public static void RegisterLevel(string name, Action build) { levelBuilders[name] = build; }

        internal static bool LevelExists(string name)
        {
            return levelBuilders.ContainsKey(name) || File.Exists(LevelFile(name));
        }
        static string LevelFile(string name) { return Path.Combine(Settings.LevelsPath, name + ".txt"); }

        /// <summary>
        /// Builds a level into the current scene, from its builder or its placeholder file. As a scene
        /// load does, every object is made first, then each new component is woken (Awake, OnEnable).
        /// </summary>
        public static void BuildLevel(string name)
        {
            bool outer = deferred == null;
            if (outer) deferred = new List<MonoBehaviour>();
            try
            {
                if (levelBuilders.TryGetValue(name, out var build)) build();
                else if (File.Exists(LevelFile(name))) LevelFileReader.Read(LevelFile(name));
                else throw new ArgumentException("Level '" + name + "' couldn't be loaded");
            }
            finally
            {
                if (outer)
                {
                    var wake = deferred; deferred = null;
                    foreach (var mb in wake) if (!mb.destroyed && mb.gameObject.activeInHierarchy) Awake(mb);
                }
            }
            LoadedLevel = name;
        }
        static List<MonoBehaviour> deferred;

        /// <summary>Replaces the scene with the level (but what DontDestroyOnLoad keeps).</summary>
        public static void LoadLevel(string name)
        {
            foreach (var g in Roots().Where(g => !g.keep).ToList()) Destroy(g);
            routines.RemoveAll(r => r.owner.destroyed);
            invokes.RemoveAll(i => i.owner.destroyed);
            BuildLevel(name);
        }
        static string pendingLevel;
        internal static void RequestLevel(string name) { pendingLevel = name; }

        internal static AsyncOperation LoadLevelAsync(string name)
        {
            if (!LevelExists(name)) { Debug.Log("Level '" + name + "' couldn't be loaded"); return new AsyncOperation(name, 0) { isDone = true }; }
            var op = new AsyncOperation(name, 3);
            pendingLoads.Add(op);
            return op;
        }

        /// <summary>True while a download or a level load is under way.</summary>
        public static bool Busy { get { return pendingLoads.Count > 0; } }

        // ---- the frame --------------------------------------------------------------------------

        /// <summary>Runs one frame of the player loop.</summary>
        public static void Step()
        {
            Frame++;
            Time.frameCount = Frame;
            Time.time += FrameTime;
            InputState.BeginFrame();

            foreach (var mb in Behaviours())
                if (Live(mb) && started.Add(mb)) Call(mb, "Start");
            foreach (var mb in Behaviours())
                if (Live(mb) && mb.enabled && started.Contains(mb)) Call(mb, "Update");

            foreach (var inv in invokes.Where(i => Time.time >= i.at).ToList())
            {
                if (inv.repeat > 0) inv.at += inv.repeat; else invokes.Remove(inv);
                if (Live(inv.owner)) Call(inv.owner, inv.method);
            }
            foreach (var r in routines.ToList())
            {
                if (r.handle.done || r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) { routines.Remove(r); r.handle.done = true; continue; }
                if (r.frame == Frame || Waiting(r)) continue;
                Step(r);
                if (r.handle.done) routines.Remove(r);
            }
            foreach (var op in pendingLoads.ToList())
            {
                op.Advance();
                if (op.progress >= 0.9f) { pendingLoads.Remove(op); BuildLevel(op.level); op.isDone = true; op.progress = 1f; }
            }
            foreach (var mb in Behaviours()) if (Live(mb) && mb.enabled) Call(mb, "LateUpdate");

            Triggers();
            MouseOver();

            foreach (var mb in Behaviours().Where(b => b.GetComponent<Camera>() != null)) Call(mb, "OnPostRender");

            GUI.BeginFrame();
            // OnGUI runs once per frame here, with no separate Layout, Repaint or input events.
            // Unity calls it several times a frame, once per GUI event.
            foreach (var mb in Behaviours())
            {
                if (FindMethod(mb.GetType(), "OnGUI", 0) == null) continue;
                GUI.BeginBehaviour(mb);
                Call(mb, "OnGUI");
                try { GUI.EndBehaviour(); } catch (Exception e) { LogException(mb, "OnGUI", e); }
            }
            GUI.EndFrame();
            InputState.EndFrame();
            objects.RemoveAll(g => g.destroyed);
            if (pendingLevel != null) { var level = pendingLevel; pendingLevel = null; LoadLevel(level); }
        }

        // ---- physics ----------------------------------------------------------------------------

        internal static List<Collider> Colliders()
        {
            return objects.Where(g => !g.destroyed && g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();
        }

        /// <summary>
        /// Pairs are found by overlap of axis-aligned bounds, and no Rigidbody is needed or
        /// OnTriggerStay sent. Unity tests the real collider shapes, needs a Rigidbody on one side
        /// and sends OnTriggerStay each frame.
        /// </summary>
        static void Triggers()
        {
            var cols = Colliders();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < cols.Count; i++)
                for (int j = i + 1; j < cols.Count; j++)
                    if ((cols[i].isTrigger || cols[j].isTrigger) && cols[i].gameObject != cols[j].gameObject && cols[i].bounds.Intersects(cols[j].bounds))
                        now.Add((cols[i], cols[j]));
            foreach (var p in now.Where(p => !touching.Contains(p)).ToList()) { Send(p.Item1, "OnTriggerEnter", p.Item2); Send(p.Item2, "OnTriggerEnter", p.Item1); }
            foreach (var p in touching.Where(p => !now.Contains(p)).ToList())
            {
                if (!p.Item1.destroyed) Send(p.Item1, "OnTriggerExit", p.Item2);
                if (!p.Item2.destroyed) Send(p.Item2, "OnTriggerExit", p.Item1);
            }
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Send(Component target, string message, params object[] args)
        {
            foreach (var mb in target.gameObject.components.OfType<MonoBehaviour>().Where(m => m.enabled && Live(m)).ToList())
                Call(mb, message, args);
        }

        /// <summary>
        /// OnMouseUp goes to whatever collider is under the pointer at release, and no OnMouseDrag
        /// or OnMouseUpAsButton is sent. Unity sends OnMouseUp to the collider that was pressed,
        /// even if the mouse has left it.
        /// </summary>
        static void MouseOver()
        {
            var cam = Camera.main;
            Collider hit = null;
            if (cam != null)
            {
                RaycastHit h;
                if (Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out h, float.MaxValue)) hit = h.collider;
            }
            if (hovered != null && (hovered != hit || hovered.destroyed)) { if (!hovered.destroyed) Send(hovered, "OnMouseExit"); hovered = null; }
            if (hit != null && hovered == null) { hovered = hit; Send(hit, "OnMouseEnter"); }
            if (hovered != null)
            {
                Send(hovered, "OnMouseOver");
                if (Input.GetMouseButtonDown(0)) Send(hovered, "OnMouseDown");
                if (Input.GetMouseButtonUp(0)) Send(hovered, "OnMouseUp");
            }
        }
    }

    /// <summary>What a scene load fills in: the public fields that the Inspector would have set.</summary>
    static class SceneFill
    {
        internal static void Fill(object o, int depth)
        {
            if (depth > 4) return;
            for (var t = o.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    var current = f.GetValue(o);
                    if (current is Array array && array.Rank == 1)
                    {
                        // the serializer leaves no empty element in an array of serializable classes
                        for (int i = 0; i < array.Length; i++)
                            if (array.GetValue(i) == null) array.SetValue(Make(array.GetType().GetElementType(), f.Name, depth, false), i);
                        continue;
                    }
                    if (current != null)
                    {
                        // a serialized class's own fields come from the scene too
                        var ct = current.GetType();
                        if (ct.IsClass && ct.IsSerializable && ct.Namespace == null && !(current is Object)) Fill(current, depth + 1);
                        continue;
                    }
                    var v = Make(f.FieldType, f.Name, depth, true);
                    if (v != null) f.SetValue(o, v);
                }
        }

        static object Make(Type ft, string name, int depth, bool all)
        {
            if (!all && (ft == typeof(string) || ft.IsValueType || typeof(Object).IsAssignableFrom(ft))) return null;
            if (ft == typeof(string)) return "";
            // Texture, material, font and GUISkin fields get named placeholders here, while a
            // Unity scene leaves an unassigned Object reference null.
            if (ft == typeof(Texture) || ft == typeof(Texture2D)) return new Texture2D(1, 1) { name = name };
            if (ft == typeof(Material)) return new Material(Shader.Find("Diffuse")) { name = name };
            if (ft == typeof(Font)) return new Font { name = name };
            if (ft == typeof(GUIStyle)) return new GUIStyle { name = name };
            if (ft == typeof(GUISkin)) return new GUISkin { name = name };
            if (ft.IsArray && ft.GetArrayRank() == 1) return Array.CreateInstance(ft.GetElementType(), 0);
            if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(ft);
            if (ft.IsClass && !ft.IsAbstract && !typeof(Object).IsAssignableFrom(ft) && ft.IsSerializable && ft.Namespace == null)
            {
                // as the serializer does: the parameterless constructor if there is one, else none
                var v = ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(ft, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(ft);
                Fill(v, depth + 1);
                return v;
            }
            return null;
        }
    }

    /// <summary>
    /// Reads a placeholder level: one object a line, two spaces of indent a level of depth:
    /// <c>name | tag | x y z | sx sy sz | Component Component ...</c>. "Renderer" and "Collider" stand for
    /// a MeshRenderer and a BoxCollider; other names are the project's MonoBehaviours.
    /// </summary>
    static class LevelFileReader
    {
        internal static void Read(string path)
        {
            var stack = new List<Transform>();
            foreach (var raw in File.ReadAllLines(path))
            {
                if (raw.Trim().Length == 0 || raw.TrimStart().StartsWith("#")) continue;
                int depth = (raw.Length - raw.TrimStart(' ').Length) / 2;
                var f = raw.Trim().Split('|').Select(s => s.Trim()).ToArray();
                var go = new GameObject(f[0]);
                if (f.Length > 1 && f[1] != "") go.tag = f[1];
                if (depth > 0) go.transform.SetParent(stack[depth - 1], false);
                if (f.Length > 2 && f[2] != "") go.transform.localPosition = Vec(f[2]);
                if (f.Length > 3 && f[3] != "") go.transform.localScale = Vec(f[3]);
                if (f.Length > 4)
                    foreach (var c in f[4].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                        Engine.AddSceneComponent(go, ComponentType(c));
                if (stack.Count > depth) stack.RemoveRange(depth, stack.Count - depth);
                stack.Add(go.transform);
            }
        }

        static Vector3 Vec(string s)
        {
            var n = s.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(n[0], n[1], n[2]);
        }

        internal static Type ComponentType(string name)
        {
            if (name == "Renderer") return typeof(MeshRenderer);
            if (name == "Collider") return typeof(BoxCollider);
            var t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name) ?? a.GetType("UnityEngine." + name)).FirstOrDefault(x => x != null);
            if (t == null) throw new TypeLoadException("No component named " + name);
            return t;
        }
    }
}

namespace UnityEngine
{
    using UnityEngine.StandIn;

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// deltaTime is the fixed 1/30 s step, not the measured frame time Unity reports. timeScale
        /// below is stored but never applied, whereas Unity scales Time.time and deltaTime by it.
        /// </summary>
        public static float deltaTime { get { return Engine.FrameTime; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal readonly string level;
        readonly int frames;
        int elapsed;
        internal AsyncOperation(string level, int frames) { this.level = level; this.frames = frames; }
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        /// <summary>
        /// Progress follows a fixed pace rather than the actual loading, as it does in Unity. For
        /// the 3-frame loads that LoadLevelAsync makes it reads 0.3, 0.6, then 0.9, and the level
        /// is built on that third Step.
        /// </summary>
        internal void Advance() { elapsed++; progress = Math.Min(0.9f, 0.9f * elapsed / frames); }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4, WindowsWebPlayer = 5,
        WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, WebGLPlayer = 17
    }

    public static class Application
    {
        public static string persistentDataPath { get { Directory.CreateDirectory(Settings.DataPath); return Settings.DataPath; } }
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
        /// <summary>
        /// Both properties return the same ANATOMY_PAGE value. In Unity's web player, srcValue is
        /// the data file's path relative to the page and absoluteURL its full address, so the two
        /// can differ.
        /// </summary>
        public static string srcValue { get { return Settings.Page; } }
        public static string absoluteURL { get { return Settings.Page; } }
        public static RuntimePlatform platform { get { return (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), Settings.Platform); } }
        /// <summary>
        /// OpenURL and ExternalCall only print a line; Unity opens the address or calls the page's
        /// script function.
        /// </summary>
        public static void OpenURL(string url) { Settings.Out.WriteLine("[OpenURL] " + url); }
        public static void ExternalCall(string functionName, params object[] args)
        { Settings.Out.WriteLine("[ExternalCall] " + functionName + "(" + string.Join(", ", args.Select(a => "" + a)) + ")"); }
        /// <summary>
        /// Quit prints and sets QuitRequested, which stops the console loop and frame runs; Unity
        /// closes the player.
        /// </summary>
        public static void Quit() { Settings.Out.WriteLine("[Quit]"); Engine.QuitRequested = true; }
        public static void LoadLevel(string name) { Engine.RequestLevel(name); }
        public static AsyncOperation LoadLevelAdditiveAsync(string name) { return Engine.LoadLevelAsync(name); }
        public static bool CanStreamedLevelBeLoaded(string name) { return Engine.LevelExists(name) && GetStreamProgressForLevel(name) >= 1f; }
        // The web player streamed its levels in; here a level "streams" for two seconds from the start.
        public static float GetStreamProgressForLevel(string name) { return Engine.LevelExists(name) ? Math.Min(1f, Time.time / 2f) : 0f; }
    }

    /// <summary>
    /// This Resolution carries only width, where Unity's also has height and refresh rate.
    /// currentResolution here is the window's width; in windowed mode Unity's is the desktop's.
    /// </summary>
    public struct Resolution { public int width; }

    public static class Screen
    {
        public static int width { get; private set; } = 1024;
        public static int height { get; private set; } = 768;
        public static bool fullScreen { get; set; }
        public static Resolution currentResolution { get { return new Resolution { width = width }; } }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public static class QualitySettings
    {
        static int level = 3;
        public static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        internal static void Reset() { level = 3; }
        public static int GetQualityLevel() { return level; }
        public static void SetQualityLevel(int index) { level = Mathf.Clamp(index, 0, names.Length - 1); }
    }

    public static class Debug
    {
        /// <summary>
        /// Log prints only when ANATOMY_LOG is set, and neither method prints a stack trace. Unity
        /// logs every message.
        /// </summary>
        public static void Log(object message) { if (Settings.Log) Settings.Out.WriteLine("[log] " + message); }
        public static void LogError(object message) { Settings.Out.WriteLine("[error] " + message); }
    }

    public static class GL
    {
        public const int LINES = 1;
        /// <summary>
        /// The GL calls draw nothing here. In Unity they issue immediate-mode lines.
        /// </summary>
        public static void Begin(int mode) { }
        public static void End() { }
        public static void Vertex3(float x, float y, float z) { }
        public static void Vertex(Vector3 v) { }
        public static void Color(Color c) { }
    }

    public static class Physics
    {
        const int IgnoreRaycast = 2;
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            var all = RaycastAll(ray, maxDistance);
            hit = all.Length > 0 ? all[0] : new RaycastHit();
            return all.Length > 0;
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance) { return RaycastAll(new Ray(origin, direction), maxDistance); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
        {
            var hits = new List<RaycastHit>();
            foreach (var c in Engine.Colliders())
            {
                RaycastHit h;
                if (c.gameObject.layer != IgnoreRaycast && c.Raycast(ray, out h, maxDistance)) hits.Add(h);
            }
            // Hits come back sorted by distance, while Unity's RaycastAll gives no guaranteed
            // order.
            return hits.OrderBy(h => h.distance).ToArray();
        }
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Engine.Colliders().Where(c =>
            {
                var b = c.bounds;
                var p = Vector3.Max(b.min, Vector3.Min(position, b.max));
                return (p - position).magnitude <= radius;
            }).ToArray();
        }
    }
}
