/*
 * Places a 400 by 30 "Loading Progress" label against the right edge, just above the y position
 * passed in.
 */
using System;
using UnityEngine;

[Serializable]
public class CProgressControl
{
    public int xPos;

    public int yPos;

    public int pcWidth;

    public int pcHeight;

    public Rect pcRect;

    public int pad = 5;

    public virtual void Init(int pYPos, int WRect)
    {
        pcWidth = 400;
        pcHeight = 30;
        // Example WRect = 1000, pYPos = 500: xPos = 595 and yPos = 465.
        xPos = WRect - pad - pcWidth;
        yPos = pYPos - pad - pcHeight;
        pcRect = new Rect(xPos, yPos, pcWidth, pcHeight);
    }

    public virtual void Draw()
    {
        GUI.Label(new Rect(xPos + pad, yPos + pad, pcWidth / 2, pcHeight), "Loading Progress: ");
    }
}
