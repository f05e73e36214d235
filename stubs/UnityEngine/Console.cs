// Stand-in for the screen, mouse and keyboard: reads console commands, one a line, feeds them to
// Input and the GUI, runs frames and prints what the player shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine.StandIn
{
    public static class StandInConsole
    {
        /// <summary>Extra lines for the "scene" command (the start tells the camera's state).</summary>
        public static Func<string> SceneInfo = () => "";
        /// <summary>The object whose children "scene" lists.</summary>
        public static string SceneRoot = "ROOT";

        public static void Run(TextReader input, TextWriter output)
        {
            string line;
            while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                output.WriteLine("> " + line);
                if (!Execute(line, output)) break;
            }
        }

        /// <summary>Runs one command; false for "quit".</summary>
        public static bool Execute(string line, TextWriter output)
        {
            var parts = line.Split(new[] { ' ' }, 2);
            string cmd = parts[0].ToLowerInvariant(), arg = parts.Length > 1 ? parts[1].Trim() : "";
            var n = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (cmd)
            {
                case "frames": Frames(int.Parse(arg)); break;
                case "screen": foreach (var c in GUI.LastFrame) output.WriteLine(c + (string.IsNullOrEmpty(c.Tooltip) ? "" : " tooltip \"" + c.Tooltip + "\"")); break;
                case "click":
                    var target = Find(arg);
                    if (target == null) { output.WriteLine("no control shows \"" + arg + "\""); break; }
                    output.WriteLine("click " + target);
                    Click(target.Rect.center.x, target.Rect.center.y, 0);
                    break;
                case "clickat": Click(F(n[0]), F(n[1]), n.Length > 2 ? int.Parse(n[2]) : 0); break;
                case "mouse": InputState.MoveTo(F(n[0]), F(n[1])); Settle(); break;
                case "drag": Drag(F(n[0]), F(n[1]), F(n[2]), F(n[3]), n.Length > 4 ? int.Parse(n[4]) : 0); break;
                case "scroll": InputState.Scroll(F(arg)); Engine.Step(); Settle(); break;
                case "key":
                    KeyCode key;
                    if (!Enum.TryParse(arg, true, out key)) { output.WriteLine("unknown key: " + arg); break; }
                    InputState.Key(key); Engine.Step(); Settle(); break;
                case "type": foreach (char ch in arg.Replace("\\b", "\b")) { InputState.Type(ch.ToString()); InputState.Key((KeyCode)char.ToLowerInvariant(ch)); Engine.Step(); } Settle(); break;
                case "scene": Scene(output); break;
                case "send":
                    // the object's name may hold spaces: the method is the last word
                    var receiver = GameObject.Find(arg.Substring(0, Math.Max(0, arg.LastIndexOf(' '))));
                    if (receiver == null) { output.WriteLine("no object for \"" + arg + "\""); break; }
                    receiver.SendMessage(arg.Substring(arg.LastIndexOf(' ') + 1)); Settle(); break;
                case "quit": return false;
                default: output.WriteLine("unknown command: " + cmd); break;
            }
            return true;
        }

        static float F(string s) { return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

        public static void Frames(int count) { for (int i = 0; i < count && !Engine.QuitRequested; i++) Engine.Step(); }

        /// <summary>Runs frames until the screen stays the same for ten frames (at most 300).</summary>
        public static void Settle()
        {
            string last = null;
            int same = 0;
            for (int i = 0; i < 300 && same < 10 && !Engine.QuitRequested; i++)
            {
                Engine.Step();
                var cam = Camera.main;
                string now = string.Join("\n", GUI.LastFrame.Select(c => c.ToString()))
                    + (cam == null ? "" : cam.transform.position.ToString() + cam.transform.rotation);
                same = now == last && !Engine.Busy ? same + 1 : 0;
                last = now;
            }
        }

        /// <summary>The control drawn in the last frame with that text, texture name or tooltip; buttons first.</summary>
        public static DrawnControl Find(string text)
        {
            Func<DrawnControl, int> rank = c => c.Kind.StartsWith("button") || c.Kind.StartsWith("toggle") || c.Kind.StartsWith("repeat") || c.Kind.StartsWith("text") ? 0 : 1;
            var controls = GUI.LastFrame.Where(c => c.Enabled).ToList();
            foreach (var group in controls.GroupBy(rank).OrderBy(g => g.Key))
            {
                var found = group.FirstOrDefault(c => c.Text == text) ?? group.FirstOrDefault(c => c.Tooltip == text);
                if (found != null) return found;
            }
            return controls.OrderBy(rank).FirstOrDefault(c => c.Text != null && c.Text.Contains(text));
        }

        public static void Click(float x, float y, int button)
        {
            InputState.MoveTo(x, y); Engine.Step();
            InputState.Press(button); Engine.Step();
            InputState.Release(button); Engine.Step();
            Settle();
        }

        public static void Drag(float x1, float y1, float x2, float y2, int button)
        {
            InputState.MoveTo(x1, y1); Engine.Step();
            InputState.Press(button); Engine.Step();
            for (int i = 1; i <= 10; i++) { InputState.MoveTo(x1 + (x2 - x1) * i / 10, y1 + (y2 - y1) * i / 10); Engine.Step(); }
            InputState.Release(button); Engine.Step();
            Settle();
        }

        static void Scene(TextWriter output)
        {
            var root = GameObject.Find(SceneRoot);
            if (root != null)
                foreach (var t in root.transform.Walk().Skip(1))
                {
                    int depth = 0;
                    for (var p = t.parent; p != null && p != root.transform; p = p.parent) depth++;
                    var r = t.GetComponent<Renderer>();
                    string state = r == null ? "" : (r.enabled ? " shown" : " hidden") + " " + r.sharedMaterial.color;
                    var cam = Camera.main;
                    if (r != null && cam != null)
                    {
                        // where it is on the screen (GUI coordinates), for clickat
                        var p = cam.WorldToScreenPoint(t.position);
                        if (p.z > 0) state += " at " + p.x.ToString("F0") + "," + (Screen.height - p.y).ToString("F0");
                    }
                    output.WriteLine(new string(' ', depth * 2) + t.name + " [" + t.tag + "]" + (t.gameObject.activeInHierarchy ? "" : " inactive") + state);
                }
            else // no ROOT (the splash): the scene's top objects, their rotation and any TextMesh's text
                foreach (var g in Engine.Roots())
                {
                    var text = g.GetComponent<TextMesh>();
                    output.WriteLine(g.name + " [" + g.tag + "]" + (g.activeInHierarchy ? "" : " inactive") + " rotation " + g.transform.eulerAngles + (text == null ? "" : " text \"" + text.text + "\""));
                }
            string info = SceneInfo();
            if (!string.IsNullOrEmpty(info)) output.WriteLine(info);
        }
    }
}
