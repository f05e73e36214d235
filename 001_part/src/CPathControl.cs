/*
 * Sizes a 30-pixel strip to the right of a panel of width hWidth and shows the camera's current
 * target name in it.
 */
using System;
using UnityEngine;

[Serializable]
public class CPathControl
{
    public MainCamera camScript;

    public int pWidth;

    public int pHeight;

    public int xPos;

    public int yPos;

    public Rect pRect;

    public int pad = 5;

    public virtual void Init(int hHeight, int hWidth, int WRect)
    {
        camScript = (MainCamera)GameObject.Find("MainCamera").GetComponent("MainCamera");
        // Example WRect = 1000, hWidth = 200, hHeight = 600: the strip is 790 wide at x = 205, y =
        // 565, ending pad short of both edges.
        pWidth = WRect - hWidth - 2 * pad;
        pHeight = 30;
        xPos = hWidth + pad;
        yPos = hHeight - pHeight - pad;
        pRect = new Rect(xPos, yPos, pWidth, pHeight);
    }

    public virtual int GetYPos()
    {
        return yPos;
    }

    public virtual void Draw()
    {
        // camScript.currentTarget is read on every draw, so the label follows target changes.
        GUI.Label(new Rect(xPos + pad, yPos + pad, pWidth, pHeight), camScript.currentTarget.name);
    }
}
