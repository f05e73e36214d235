// Stand-in for UnityEngine's Input, Event (the GUI's event) and WWW (a real HTTP GET or file read).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine.StandIn
{
    /// <summary>The mouse, keyboard and touches, fed by the stand-in console (GUI coordinates: origin top left).</summary>
    public static class InputState
    {
        internal static Vector2 mouse, lastMouse, delta;
        internal static readonly bool[] held = new bool[3], pressed = new bool[3], released = new bool[3];
        internal static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysPressed = new HashSet<KeyCode>();
        internal static float scroll;
        internal static string typed = "";
        internal static Event current = new Event();
        public static Touch[] Touches = new Touch[0];

        internal static void Reset()
        {
            mouse = lastMouse = delta = Vector2.zero; scroll = 0; typed = "";
            Array.Clear(held, 0, 3); Array.Clear(pressed, 0, 3); Array.Clear(released, 0, 3);
            keysHeld.Clear(); keysPressed.Clear(); Touches = new Touch[0];
            current = new Event();
        }

        public static void MoveTo(float x, float y) { mouse = new Vector2(x, y); }
        public static void Press(int button) { held[button] = true; pressed[button] = true; }
        public static void Release(int button) { held[button] = false; released[button] = true; }
        public static void Scroll(float notches) { scroll += notches; }
        public static void Key(KeyCode k) { keysPressed.Add(k); }
        public static void Type(string text) { typed += text; }

        internal static void BeginFrame()
        {
            delta = mouse - lastMouse;
            lastMouse = mouse;
            var e = new Event { mouseScreen = mouse, delta = delta };
            int down = Array.IndexOf(pressed, true), up = Array.IndexOf(released, true);
            if (down >= 0) { e.type = EventType.MouseDown; e.button = down; }
            else if (up >= 0) { e.type = EventType.MouseUp; e.button = up; }
            else if (keysPressed.Count > 0) { e.type = EventType.KeyDown; e.keyCode = keysPressed.First(); e.character = KeyChar(e.keyCode); }
            else if (scroll != 0) { e.type = EventType.ScrollWheel; e.delta = new Vector2(0, scroll * 3); }
            else if (held.Any(h => h) && delta != Vector2.zero) { e.type = EventType.MouseDrag; e.button = Array.IndexOf(held, true); }
            else if (delta != Vector2.zero) e.type = EventType.MouseMove;
            else e.type = EventType.Repaint;
            current = e;
        }

        internal static void EndFrame()
        {
            Array.Clear(pressed, 0, 3); Array.Clear(released, 0, 3);
            keysPressed.Clear(); scroll = 0; typed = "";
        }

        static char KeyChar(KeyCode k)
        {
            return k >= KeyCode.A && k <= KeyCode.Z ? (char)('a' + (k - KeyCode.A)) : k == KeyCode.Space ? ' ' : '\0';
        }
    }

    /// <summary>Maps the hosts that the code names to local servers (ANATOMY_HOSTS: host=address,host=address).</summary>
    public static class HostMap
    {
        public static string Map(string url)
        {
            foreach (var pair in Settings.Hosts.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split('=');
                if (kv.Length != 2) continue;
                Uri u;
                if (Uri.TryCreate(url, UriKind.Absolute, out u) && string.Equals(u.Host, kv[0], StringComparison.OrdinalIgnoreCase))
                    return "http://" + kv[1].TrimEnd('/') + u.PathAndQuery;
            }
            return url;
        }
    }
}

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, KeypadPlus = 270, KeypadMinus = 269, UpArrow = 273, DownArrow, RightArrow, LeftArrow,
        Plus = 43, Minus = 45, Equals = 61, PageUp = 280, PageDown = 281
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        /// <summary>Screen coordinates: origin bottom left.</summary>
        public static Vector3 mousePosition { get { return new Vector3(InputState.mouse.x, Screen.height - InputState.mouse.y, 0); } }
        public static bool GetMouseButton(int b) { return InputState.held[b]; }
        public static bool GetMouseButtonDown(int b) { return InputState.pressed[b]; }
        public static bool GetMouseButtonUp(int b) { return InputState.released[b]; }
        public static bool GetKeyDown(KeyCode k) { return InputState.keysPressed.Contains(k); }
        public static bool GetKey(KeyCode k) { return InputState.keysPressed.Contains(k) || InputState.keysHeld.Contains(k); }
        /// <summary>
        /// Unlike Unity, where an axis name not set up in the Input Manager throws an
        /// ArgumentException, an unknown name gives 0 here. Horizontal and Vertical read only the
        /// arrow keys and jump straight to -1, 0 or 1, without Unity's smoothing or its default A/D
        /// and W/S keys.
        /// </summary>
        public static float GetAxis(string axis)
        {
            switch (axis)
            {
                case "Mouse X": return InputState.delta.x * 0.1f;
                case "Mouse Y": return -InputState.delta.y * 0.1f;
                case "Mouse ScrollWheel": return InputState.scroll * 0.1f;
                case "Horizontal": return GetKey(KeyCode.RightArrow) ? 1 : GetKey(KeyCode.LeftArrow) ? -1 : 0;
                case "Vertical": return GetKey(KeyCode.UpArrow) ? 1 : GetKey(KeyCode.DownArrow) ? -1 : 0;
                default: return 0;
            }
        }
        public static Touch[] touches { get { return InputState.Touches; } }
        public static int touchCount { get { return InputState.Touches.Length; } }
    }

    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12 }

    public class Event
    {
        internal Vector2 mouseScreen;
        public EventType type { get; set; }
        public int button { get; set; }
        public KeyCode keyCode { get; set; }
        public char character { get; set; }
        public Vector2 delta { get; set; }
        /// <summary>In the coordinates of the current GUI group and matrix.</summary>
        public Vector2 mousePosition { get { return GUI.ScreenToLocal(mouseScreen); } set { mouseScreen = value; } }
        public void Use() { type = EventType.Used; }
        /// <summary>
        /// Never null in this stub, since setting null stores a new empty event; in Unity it is
        /// null outside GUI event handling.
        /// </summary>
        public static Event current { get { return InputState.current; } set { InputState.current = value ?? new Event(); } }
    }

    /// <summary>A real HTTP GET (or file read), done when it is made, so that runs repeat.</summary>
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly byte[] data = new byte[0];
        public string url { get; private set; }
        public string error { get; private set; }
        /// <summary>
        /// Always true because the constructor finishes the request before it returns, whereas
        /// Unity's WWW downloads in the background and isDone stays false until the download ends.
        /// </summary>
        public bool isDone { get { return true; } }

        public WWW(string url)
        {
            this.url = url;
            try
            {
                // Rewriting the host through HostMap is added by this stub; Unity requests the URL
                // as given.
                string target = HostMap.Map(url ?? "");
                if (target.StartsWith("file://"))
                {
                    // "file:///" + an absolute path gives four slashes: one is enough
                    string path = Uri.UnescapeDataString(target.Substring(7));
                    while (path.StartsWith("//")) path = path.Substring(1);
                    data = File.ReadAllBytes(path);
                }
                else if (!target.StartsWith("http://") && !target.StartsWith("https://")) error = "Unsupported URL";
                else
                {
                    using (var resp = client.GetAsync(target).GetAwaiter().GetResult())
                    {
                        data = resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                        if (!resp.IsSuccessStatusCode) error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
            }
            catch (Exception e) { error = e.InnerException != null ? e.InnerException.Message : e.Message; }
        }

        public string text { get { return Encoding.UTF8.GetString(data); } }
        public byte[] bytes { get { return data; } }
        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(8, 8) { name = url };
                t.LoadImage(data);
                return t;
            }
        }
        /// <summary>
        /// Does nothing here; in Unity it aborts a download still in progress and frees its
        /// resources.
        /// </summary>
        public void Dispose() { }
    }
}
