/*
 * A plain serializable pair of 2D minimum and maximum limits, both zero until set.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Boundary
{
    public Vector2 min;
    public Vector2 max;

    public Boundary()
    {
        min = Vector2.zero;
        max = Vector2.zero;
    }
}
