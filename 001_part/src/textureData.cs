/*
 * Serializable holder of four public floats, xTex, yTex, wTex and hTex, set after default
 * construction.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class textureData
{
    public float xTex;
    public float yTex;
    public float wTex;
    public float hTex;

    public textureData()
    {
    }
}
