/*
 * Picks a random point inside an axis-aligned Bounds by offsetting its center by up to half its
 * size, independently on each axis.
 */
using System;
using UnityEngine;

public class RandomHelper
{
    public static Vector3 RandomInBounds(Bounds bounds)
    {
        Vector3 result = bounds.center;

        float halfR = bounds.size.x / 2f;
        result.x +=
            UnityEngine.Random.Range(-halfR, halfR);

        halfR = bounds.size.y / 2f;
        result.y +=
            UnityEngine.Random.Range(-halfR, halfR);

        halfR = bounds.size.z / 2f;
        result.z +=
            UnityEngine.Random.Range(-halfR, halfR);

        return result;
    }
}
