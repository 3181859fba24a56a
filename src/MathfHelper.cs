using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MathfHelper
{
    // 容許誤差
    public const float epsilon = 1e-06f;
    // Float 耐誤差
    public static bool Approximately(float a, float b)
    {
        float parama = Math.Abs(a);
        float paramb = Math.Abs(b);
        float interval = Math.Abs(a - b);

        // Tested first so that two zeros never reach the division by their summed magnitude.
        if (a == b)
        {
            // 數學上相等也是相等
            return true;
        }
        else if (a == 0 || b == 0 || interval < Single.MinValue)
        {                   
            // 當 a或b = 0 或 誤差小於最小浮點數時, 除法估計會有問題, 就會改使用 Math 版本
            return (interval < Single.MinValue * 2); // 消除警告用, 這邊本來是 Single.MinValue, 但是他會說 不可能小於 Single.MinValue (警告)
        }

        // Relative difference, e.g. 1 vs 1.000001 gives 1e-6 / 2.000001 ≈ 5e-7, which is under
        // epsilon, so true.
        return interval / (parama + paramb) < epsilon; // 在誤差範圍內判斷大小
    }

    public static bool Approximately(double a, double b)
    {
        double parama = Math.Abs(a);
        double paramb = Math.Abs(b);
        double interval = Math.Abs(a - b);

        if (a == b)
        {
            // 數學上相等也是相等
            return true;
        }
        else if (a == 0 || b == 0 || interval < Double.MinValue)
        {
            // 當 a或b = 0 或 誤差小於最小浮點數時, 除法估計會有問題, 就會改使用 Math 版本
            return (interval < Double.MinValue * 2); // 消除警告用, 這邊本來是 Single.MinValue, 但是他會說 不可能小於 Single.MinValue (警告)
        }

        // The threshold is computed in float, about 1e-6, the same tolerance as the float
        // overload.
        return interval / (parama + paramb) < 0.000000001f * 1000f; // 在誤差範圍內判斷大小
    }

    /// <summary>
    /// Each axis is clamped on its own; points already inside come back unchanged.
    /// </summary>
    public static Vector3 ClampBounds(Vector3 pos, Bounds bounds)
    {
        Vector3 tPos = pos;
        tPos.x = Mathf.Clamp(pos.x, bounds.min.x, bounds.max.x);
        tPos.y = Mathf.Clamp(pos.y, bounds.min.y, bounds.max.y);
        tPos.z = Mathf.Clamp(pos.z, bounds.min.z, bounds.max.z);
        return tPos;
    }

    public static T RandomList<T>(IList<T> items)
    {
        if (items == null || items.Count == 0)
        {
            return default(T);
        }

        // The int overload of Random.Range excludes the maximum, so the index stays within
        // 0..Count-1.
        return items[UnityEngine.Random.Range(0, items.Count)];
    }
}
