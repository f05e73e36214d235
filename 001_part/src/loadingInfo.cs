/*
 * Shows a "Loading...Please Wait" box while the display flag is set. DisplayOn and DisplayOff
 * switch it, and Display must be called from a GUI pass every frame for the box to show.
 */
using System;
using UnityEngine;

[Serializable]
public class loadingInfo
{
    public bool display;

    public virtual void Display()
    {
        if (display)
        {
            // The 200 by 30 box is centered horizontally, with its top edge 100 pixels above the
            // screen's center.
            GUI.BeginGroup(new Rect((float)(Screen.width / 2 - 100), (float)(Screen.height / 2 - 100), 200f, 30f));
            GUI.Box(new Rect(0f, 0f, 200f, 30f), string.Empty);
            GUI.Label(new Rect(40f, 5f, 190f, 20f), "Loading...Please Wait");
            GUI.EndGroup();
        }
    }

    public virtual void DisplayOff()
    {
        display = false;
    }

    public virtual void DisplayOn()
    {
        display = true;
    }
}
