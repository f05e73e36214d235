/*
 * A centered, draggable 400 by 400 "Options" window that shows one fixed label.
 */
using System;
using UnityEngine;

[Serializable]
public class COptionsControl
{
    public int wWindow;

    public int hWindow;

    public Rect rWindow;

    public bool showWindow;

    public virtual void Init()
    {
        wWindow = 400;
        hWindow = 400;
        // Centered by integer math: on a 1920 by 1080 screen the window sits at (760, 340).
        rWindow = new Rect(Screen.width / 2 - wWindow / 2, Screen.height / 2 - hWindow / 2, wWindow, hWindow);
        showWindow = false;
    }

    public virtual void Draw()
    {
        // The returned rectangle is stored so the window keeps its dragged position on later
        // passes.
        rWindow = GUI.Window(0, rWindow, doWindow, "Options");
    }

    public virtual void doWindow(int windowID)
    {
        GUI.Label(new Rect(100f, 100f, 500f, 500f), "HELLO LABEL");
        // A drag area far larger than the window lets the user drag it from any point.
        GUI.DragWindow(new Rect(0f, 0f, 10000f, 10000f));
    }
}
