using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;

/// <summary>Starts the program as its start does, in the repository, with a fresh data folder.</summary>
static class Player
{
    public static string Root
    {
        get
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Anatomy.csproj"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    public static StringWriter Output = new StringWriter();

    /// <summary>The start, then frames until the main level is up.</summary>
    public static void StartMain(string data = null, int frames = 200)
    {
        Directory.SetCurrentDirectory(Root);
        if (!ContentServer.Armed) ContentServer.Use(up: false);
        ContentServer.Armed = false;
        Settings.DataPath = data ?? Path.Combine(Path.GetTempPath(), "anatomy-test-" + Guid.NewGuid().ToString("N"));
        Output = new StringWriter();
        Settings.Out = Output;
        // a fresh process: the scripts' singletons (CHierarchyPanelControl.GetInstance, ...) anew
        foreach (var type in typeof(Program).Assembly.GetTypes())
            if (type.TypeInitializer != null && !type.ContainsGenericParameters) type.TypeInitializer.Invoke(null, null);
        Program.Start();
        for (int i = 0; i < frames && Engine.LoadedLevel != "Brivirel"; i++) Engine.Step();
        if (Engine.LoadedLevel == "Brivirel") StandInConsole.Frames(3);
    }

    /// <summary>The start, with the first-run dialog answered (English, not shown again).</summary>
    public static void StartReady()
    {
        StartMain();
        Run("click English\nclick Dont show this dialog again");
    }

    public static MainCamera Camera { get { return GameObject.Find("MainCamera").GetComponent<MainCamera>(); } }
    public static sceneControl Scene { get { return GameObject.Find("sceneControl2").GetComponent<sceneControl>(); } }

    /// <summary>Where the main camera shows an object, in GUI coordinates, as "X Y".</summary>
    public static string At(string name)
    {
        var p = UnityEngine.Camera.main.WorldToScreenPoint(GameObject.Find(name).transform.position);
        return ((int)p.x) + " " + ((int)(Screen.height - p.y));
    }

    /// <summary>Holds the left button down on a point for some frames.</summary>
    public static void Hold(float x, float y, int frames)
    {
        InputState.MoveTo(x, y); Engine.Step();
        InputState.Press(0);
        StandInConsole.Frames(frames);
        InputState.Release(0); Engine.Step();
    }

    public static string Run(string commands)
    {
        var output = new StringWriter();
        foreach (var line in commands.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
            StandInConsole.Execute(line, output);
        return output.ToString();
    }

    public static bool Shows(string text) { return GUI.LastFrame.Any(c => c.Text == text); }
}
