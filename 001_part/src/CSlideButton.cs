/*
 * Holds a named, expandable button's size, position and rectangles as plain serializable fields,
 * with no behavior.
 */
using System;
using UnityEngine;

[Serializable]
public class CSlideButton
{
    public string name;

    public bool expanded;

    public int Width;

    public int Height;

    public int xPos;

    public int yPos;

    public Rect Rectangle;

    public Rect GUIGroup;
}
