// Stand-in for UnityEngine's immediate-mode GUI (GUI, GUILayout, GUIUtility, GUIStyle, GUISkin, GUIContent):
// every control drawn in an OnGUI pass is recorded with its screen rectangle, and buttons, toggles,
// repeat buttons and text fields answer the stand-in console's mouse and keyboard.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine.StandIn
{
    /// <summary>A control drawn in the last frame: its kind, its rectangle on the screen, its text or texture name.</summary>
    public class DrawnControl
    {
        public string Kind, Text, Tooltip, Owner;
        public Rect Rect;
        public bool Enabled;
        public override string ToString()
        {
            return Kind + " " + Rect.x.ToString("F0") + "," + Rect.y.ToString("F0") + " " + Rect.width.ToString("F0") + "x" + Rect.height.ToString("F0")
                + " \"" + (Text ?? "").Replace("\n", "\\n") + "\"" + (Enabled ? "" : " (disabled)");
        }
    }
}

namespace UnityEngine
{
    public class GUIContent
    {
        public string text { get; set; } = "";
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
        public GUIContent(string text) { this.text = text ?? ""; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(Texture image, string tooltip) : this(image) { this.tooltip = tooltip ?? ""; }
        internal string Label { get { return !string.IsNullOrEmpty(text) ? text : image != null ? image.name : ""; } }
    }

    [Serializable]
    public class RectOffset
    {
        public int left, right, top, bottom;
        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }

    [Serializable]
    public class GUIStyleState
    {
        public Color textColor = Color.black;
    }

    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    [Serializable]
    public class GUIStyle
    {
        public string name = "";
        public GUIStyleState normal = new GUIStyleState();
        public RectOffset padding = new RectOffset();
        public int fontSize;
        public TextAnchor alignment;
        public bool wordWrap, richText = true;
        public float fixedWidth, fixedHeight;
        public GUIStyle() { }

        float CharWidth { get { return (fontSize > 0 ? fontSize : 13) * 0.55f; } }
        float LineHeight { get { return (fontSize > 0 ? fontSize : 13) * 1.25f; } }

        /// <summary>An estimate of the text's size: there are no fonts, so a character is 0.55 of the font size wide.</summary>
        public Vector2 CalcSize(GUIContent content)
        {
            var lines = (content.text ?? "").Split('\n');
            float w = lines.Max(l => l.Length) * CharWidth + padding.horizontal;
            float h = Math.Max(1, lines.Length) * LineHeight + padding.vertical;
            if (content.image != null) { w += content.image.width; h = Math.Max(h, content.image.height); }
            return new Vector2(fixedWidth > 0 ? fixedWidth : w, fixedHeight > 0 ? fixedHeight : h);
        }
        public float CalcHeight(GUIContent content, float width)
        {
            float inner = Math.Max(1, width - padding.horizontal);
            int lines = 0;
            foreach (var l in (content.text ?? "").Split('\n'))
                lines += wordWrap ? Math.Max(1, (int)Math.Ceiling(l.Length * CharWidth / inner)) : 1;
            return lines * LineHeight + padding.vertical;
        }
    }

    public class GUISkin : Object
    {
        public GUIStyle box = new GUIStyle { name = "box" }, label = new GUIStyle { name = "label" }, button = new GUIStyle { name = "button" };
        public GUIStyle textField = new GUIStyle { name = "textfield" }, textArea = new GUIStyle { name = "textarea", wordWrap = true }, toggle = new GUIStyle { name = "toggle" };
        public GUIStyle window = new GUIStyle { name = "window" }, scrollView = new GUIStyle { name = "scrollview" };
        public GUIStyle horizontalSlider = new GUIStyle { name = "horizontalslider" }, horizontalSliderThumb = new GUIStyle { name = "horizontalsliderthumb" };
        public GUIStyle verticalScrollbar = new GUIStyle { name = "verticalscrollbar" }, horizontalScrollbar = new GUIStyle { name = "horizontalscrollbar" };
        public GUIStyle[] customStyles = new GUIStyle[0];
        public GUIStyle GetStyle(string styleName)
        {
            var all = new[] { box, label, button, textField, textArea, toggle, window, scrollView, horizontalSlider, horizontalSliderThumb, verticalScrollbar, horizontalScrollbar }.Concat(customStyles);
            return all.FirstOrDefault(s => s != null && string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) ?? new GUIStyle { name = styleName };
        }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivot)
        {
            Vector2 p = GUI.GroupOffset + pivot;
            GUI.matrix = Matrix4x4.TRS(new Vector3(p.x, p.y, 0), Quaternion.Euler(0, 0, angle), Vector3.one)
                * Matrix4x4.TRS(new Vector3(-p.x, -p.y, 0), Quaternion.identity, Vector3.one) * GUI.matrix;
        }
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivot)
        {
            Vector2 p = GUI.GroupOffset + pivot;
            GUI.matrix = Matrix4x4.TRS(new Vector3(p.x, p.y, 0), Quaternion.identity, new Vector3(scale.x, scale.y, 1))
                * Matrix4x4.TRS(new Vector3(-p.x, -p.y, 0), Quaternion.identity, Vector3.one) * GUI.matrix;
        }
        /// <summary>
        /// In this stub the value is not a control ID as in Unity. It is set to the 1-based
        /// position of the focused text field among the current script's text inputs in this frame,
        /// and it falls back to 0 at the start of each frame.
        /// </summary>
        public static int keyboardControl { get; set; }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        class Group { public Rect clip; public Vector2 offset; public Vector2 layout; public bool horizontal; }

        static readonly List<Group> groups = new List<Group>();
        static readonly List<Action> windows = new List<Action>();
        static List<DrawnControl> drawing = new List<DrawnControl>();
        static List<DrawnControl> lastFrame = new List<DrawnControl>();
        static GUISkin defaultSkin = new GUISkin { name = "default" }, currentSkin = defaultSkin;
        static string owner = "", nextName, focusName, focusKey;
        static int textOrdinal;
        static Vector2 downAt;
        static Rect? window;   // the screen rectangle of the window whose function runs

        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static Color color { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static string tooltip { get; set; } = "";
        public static GUISkin skin { get { return currentSkin; } set { currentSkin = value ?? defaultSkin; } }

        /// <summary>The controls drawn in the last frame, in drawing order.</summary>
        public static IReadOnlyList<DrawnControl> LastFrame { get { return lastFrame; } }

        internal static void ResetState()
        {
            groups.Clear(); windows.Clear(); drawing = new List<DrawnControl>(); lastFrame = new List<DrawnControl>();
            focusName = focusKey = nextName = null; currentSkin = defaultSkin;
        }
        internal static void BeginFrame()
        {
            drawing = new List<DrawnControl>();
            GUIUtility.keyboardControl = 0;   // until the focused text field is drawn again
            if (InputState.pressed.Any(p => p)) downAt = InputState.mouse;
        }
        internal static void EndFrame() { lastFrame = drawing; }
        internal static void BeginBehaviour(MonoBehaviour mb)
        {
            owner = mb.GetType().Name; textOrdinal = 0; groups.Clear();
            matrix = Matrix4x4.identity; color = contentColor = backgroundColor = Color.white; enabled = true; tooltip = ""; currentSkin = defaultSkin;
        }
        // As the engine does, the script's windows run after its OnGUI, each with the matrix and groups of its GUI.Window call.
        internal static void EndBehaviour()
        {
            try { foreach (var w in windows) w(); }
            finally { windows.Clear(); groups.Clear(); window = null; }
        }

        internal static Vector2 GroupOffset { get { return groups.Count == 0 ? Vector2.zero : groups[groups.Count - 1].offset; } }

        internal static Vector2 ScreenToLocal(Vector2 screen) { return matrix.InversePoint2D(screen) - GroupOffset; }

        static Rect ToScreen(Rect local)
        {
            Vector2 o = GroupOffset;
            var pts = new[] { new Vector3(local.xMin + o.x, local.yMin + o.y, 0), new Vector3(local.xMax + o.x, local.yMin + o.y, 0), new Vector3(local.xMin + o.x, local.yMax + o.y, 0), new Vector3(local.xMax + o.x, local.yMax + o.y, 0) }
                .Select(p => matrix.MultiplyPoint3x4(p)).ToArray();
            float x0 = pts.Min(p => p.x), y0 = pts.Min(p => p.y), x1 = pts.Max(p => p.x), y1 = pts.Max(p => p.y);
            return new Rect(x0, y0, x1 - x0, y1 - y0);
        }

        static bool Visible(Rect local)
        {
            if (groups.Count == 0) return true;
            var c = groups[groups.Count - 1].clip;
            Vector2 o = GroupOffset;
            var r = new Rect(local.x + o.x, local.y + o.y, local.width, local.height);
            return r.xMax > c.xMin && r.xMin < c.xMax && r.yMax > c.yMin && r.yMin < c.yMax;
        }

        // Is a screen point inside the control, and inside every group that holds it?
        static bool Inside(Rect local, Vector2 screen)
        {
            Vector2 gui = matrix.InversePoint2D(screen);
            foreach (var g in groups) if (!g.clip.Contains(gui)) return false;
            return local.Contains(gui - GroupOffset);
        }

        // A window floats above the other controls: a point inside a window drawn in the last frame reaches only that window's controls.
        static bool Covered(Vector2 screen)
        {
            return lastFrame.Any(d => d.Kind == "window" && d.Rect.Contains(screen)) && !(window.HasValue && window.Value.Contains(screen));
        }

        static DrawnControl Record(string kind, Rect local, GUIContent content)
        {
            var name = nextName; nextName = null;
            if (!Visible(local)) return null;
            var d = new DrawnControl { Kind = kind, Rect = ToScreen(local), Text = content != null ? content.Label : "", Tooltip = content != null ? content.tooltip : "", Owner = owner, Enabled = enabled };
            drawing.Add(d);
            if (content != null && !string.IsNullOrEmpty(content.tooltip) && Inside(local, InputState.mouse)) tooltip = content.tooltip;
            return d;
        }

        static bool Clicked(Rect local)
        {
            var e = Event.current;
            if (!enabled || e.type != EventType.MouseUp || e.button != 0) return false;
            if (!Inside(local, InputState.mouse) || !Inside(local, downAt) || Covered(InputState.mouse)) return false;
            e.Use();
            return true;
        }

        static GUIContent C(string t) { return new GUIContent(t); }
        static GUIContent C(Texture t) { return new GUIContent(t); }

        public static void Label(Rect r, string text) { Record("label", r, C(text)); }
        /// <summary>
        /// The style argument is ignored here. The same holds for the other style overloads of Box,
        /// Button, Toggle, RepeatButton and Window, and for DrawTexture's scale mode, alpha blend
        /// and aspect. Unity draws each control with the given style.
        /// </summary>
        public static void Label(Rect r, string text, GUIStyle style) { Record("label", r, C(text)); }
        public static void Label(Rect r, Texture image) { Record("label", r, C(image)); }
        public static void Label(Rect r, Texture image, GUIStyle style) { Record("label", r, C(image)); }

        public static void Box(Rect r, string text) { Record("box", r, C(text)); }
        public static void Box(Rect r, string text, GUIStyle style) { Record("box", r, C(text)); }

        public static void DrawTexture(Rect r, Texture image) { Record("texture", r, C(image)); }
        public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend, float aspect) { Record("texture", r, C(image)); }

        public static bool Button(Rect r, GUIContent content, GUIStyle style) { Record("button", r, content); return Clicked(r); }
        public static bool Button(Rect r, string text) { return Button(r, C(text), null); }
        public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, C(text), style); }
        public static bool Button(Rect r, Texture image) { return Button(r, C(image), null); }
        public static bool Button(Rect r, Texture image, GUIStyle style) { return Button(r, C(image), style); }

        public static bool RepeatButton(Rect r, GUIContent content, GUIStyle style)
        {
            Record("repeatbutton", r, content);
            return enabled && InputState.held[0] && Inside(r, InputState.mouse) && Inside(r, downAt) && !Covered(InputState.mouse);
        }
        public static bool RepeatButton(Rect r, Texture image, GUIStyle style) { return RepeatButton(r, C(image), style); }

        public static bool Toggle(Rect r, bool value, GUIContent content, GUIStyle style)
        {
            var d = Record("toggle", r, content);
            if (d != null) d.Kind = value ? "toggle[x]" : "toggle[ ]";
            return Clicked(r) ? !value : value;
        }
        public static bool Toggle(Rect r, bool value, string text) { return Toggle(r, value, C(text), null); }

        static string TextInput(string kind, Rect r, string text, int maxLength)
        {
            string key = owner + "/" + textOrdinal++, name = nextName;
            text = text ?? "";
            if (name != null && name == focusName) focusKey = key;
            var e = Event.current;
            if (enabled && e.type == EventType.MouseDown && Inside(r, InputState.mouse) && !Covered(InputState.mouse)) { focusKey = key; focusName = name; }
            if (focusKey == key && InputState.typed.Length > 0)
            {
                foreach (char ch in InputState.typed)
                    text = ch == '\b' ? (text.Length > 0 ? text.Substring(0, text.Length - 1) : text) : text + ch;
                if (maxLength >= 0 && text.Length > maxLength) text = text.Substring(0, maxLength);
                InputState.typed = "";
            }
            if (focusKey == key) GUIUtility.keyboardControl = textOrdinal;
            var d = Record(kind, r, C(text));
            if (d != null && focusKey == key) d.Kind += "*";
            return text;
        }
        public static string TextField(Rect r, string text, int maxLength) { return TextInput("textfield", r, text, maxLength); }
        public static string TextArea(Rect r, string text) { return TextInput("textarea", r, text, -1); }

        public static void SetNextControlName(string name) { nextName = name; }
        public static void FocusControl(string name) { focusName = name; focusKey = null; }
        public static string GetNameOfFocusedControl() { return focusName ?? ""; }

        static void PushGroup(Rect r, Vector2 scroll)
        {
            Vector2 o = GroupOffset;
            var clip = new Rect(r.x + o.x, r.y + o.y, r.width, r.height);
            if (groups.Count > 0)
            {
                var p = groups[groups.Count - 1].clip;
                float x0 = Math.Max(clip.xMin, p.xMin), y0 = Math.Max(clip.yMin, p.yMin), x1 = Math.Min(clip.xMax, p.xMax), y1 = Math.Min(clip.yMax, p.yMax);
                clip = new Rect(x0, y0, Math.Max(0, x1 - x0), Math.Max(0, y1 - y0));
            }
            groups.Add(new Group { clip = clip, offset = new Vector2(r.x + o.x - scroll.x, r.y + o.y - scroll.y) });
        }
        static void PopGroup() { if (groups.Count > 0) groups.RemoveAt(groups.Count - 1); }

        public static void BeginGroup(Rect r) { PushGroup(r, Vector2.zero); }
        public static void EndGroup() { PopGroup(); }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            // the mouse wheel over the view scrolls it
            var e = Event.current;
            if (e.type == EventType.ScrollWheel && Inside(position, InputState.mouse))
            {
                float max = Math.Max(0, viewRect.height - position.height);
                scrollPosition.y = Mathf.Clamp(scrollPosition.y + e.delta.y * 10, 0, max);
                e.Use();
            }
            PushGroup(position, new Vector2(scrollPosition.x + viewRect.x, scrollPosition.y + viewRect.y));
            return scrollPosition;
        }
        public static void EndScrollView() { PopGroup(); }

        public static Rect Window(int id, Rect r, WindowFunction func, string text) { return Window(id, r, func, C(text), null); }
        public static Rect Window(int id, Rect r, WindowFunction func, string text, GUIStyle style) { return Window(id, r, func, C(text), style); }
        public static Rect Window(int id, Rect r, WindowFunction func, GUIContent content, GUIStyle style)
        {
            var d = Record("window", r, content);
            var at = groups.ToList(); var m = matrix;
            windows.Add(() => { groups.Clear(); groups.AddRange(at); matrix = m; window = d?.Rect; PushGroup(r, Vector2.zero); func(id); });
            return r;
        }
        /// <summary>
        /// Both overloads have empty bodies, so no window ever moves and GUI.Window always returns
        /// the rectangle it was given. In Unity, DragWindow lets the user drag the window by the
        /// whole window or by the given rectangle.
        /// </summary>
        public static void DragWindow() { }
        public static void DragWindow(Rect r) { }

        // GUILayout: controls follow one another down (or across) the current group.
        internal static Rect LayoutRect(GUIContent content, GUIStyle style, GUILayoutOption[] options)
        {
            if (groups.Count == 0) groups.Add(new Group { clip = new Rect(0, 0, Screen.width, Screen.height) });
            var g = groups[groups.Count - 1];
            var size = (style ?? skin.label).CalcSize(content);
            float h = size.y, w = g.horizontal ? size.x : g.clip.width - g.layout.x;
            foreach (var o in options ?? new GUILayoutOption[0]) { if (o.height > 0) h = o.height; if (o.width > 0) w = o.width; }
            var r = new Rect(g.layout.x, g.layout.y, w, h);
            if (g.horizontal) g.layout.x += w; else g.layout.y += h;
            return r;
        }
        internal static void LayoutHorizontal(bool on)
        {
            if (groups.Count == 0) groups.Add(new Group { clip = new Rect(0, 0, Screen.width, Screen.height) });
            var g = groups[groups.Count - 1];
            g.horizontal = on;
            // Ending a row returns to the group's left edge and moves down a fixed 20 units,
            // however tall the row's controls were. BeginHorizontal also ignores its options.
            // Unity's GUILayout instead sizes a horizontal group from its contents and options.
            if (!on) { g.layout.x = 0; g.layout.y += 20; }
        }
    }

    public class GUILayoutOption { internal float width, height; }

    public static class GUILayout
    {
        public static GUILayoutOption Height(float h) { return new GUILayoutOption { height = h }; }
        public static void BeginHorizontal(params GUILayoutOption[] options) { GUI.LayoutHorizontal(true); }
        public static void EndHorizontal() { GUI.LayoutHorizontal(false); }
        public static void Label(string text, params GUILayoutOption[] options) { GUI.Label(GUI.LayoutRect(new GUIContent(text), null, options), text); }
        public static string TextArea(string text, params GUILayoutOption[] options) { return GUI.TextArea(GUI.LayoutRect(new GUIContent(text), GUI.skin.textArea, options), text); }
    }
}
