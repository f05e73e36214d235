/*
 * Serializable record of one object's name, tag, load, visibility, isolation and transparency
 * flags and radius; only the loaded and visible flags have setters, and only the loaded flag has a
 * getter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class objectData
{
    public string name;
    public string tag;
    public bool isLoaded;
    public bool isVisible;
    public bool isIsolated;
    public bool isTransparent;
    public float radius;

    public virtual void SetIsLoaded(bool flag)
    {
        isLoaded = flag;
    }

    public virtual void SetIsVisible(bool flag)
    {
        isVisible = flag;
    }

    public virtual bool IsLoaded()
    {
        return isLoaded;
    }

    public objectData()
    {
    }
}
