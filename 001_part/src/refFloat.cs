/*
 * Wraps one float in a class, so every holder of the instance shares changes to it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class refFloat
{
    public float a;

    public refFloat(float a)
    {
        this.a = a;
    }
}
