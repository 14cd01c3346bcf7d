/*
 * Serializable pair of 2D vectors, min and max, both set to zero on construction.
 */
using System;
using UnityEngine;
[Serializable]
public class Boundary
{
    public Vector2 min;

    public Vector2 max;

    public Boundary()
    {
        this.min = Vector2.zero;
        this.max = Vector2.zero;
    }
}
