/*
 * Parses strings such as "(1, 2, 3)" into a Vector2, Vector3 or Vector4. It starts from the given
 * vector and returns the updated copy.
 */
using System;
using UnityEngine;

public static class VectorExtend
{
    static char[] vectorSpliter = new char[] { ',' };

    static string[] SplitToVectorStrs(string str)
    {
        // Parentheses become spaces and empty pieces are dropped. As a result, "(1,2)" and "1, 2,"
        // both split into two numbers, which are trimmed later.
        str = str.Replace('(', ' ');
        str = str.Replace(')', ' ');
        var vecStrs = str.Split(vectorSpliter, StringSplitOptions.RemoveEmptyEntries);
        return vecStrs;
    }

    public static Vector2 ToVector(this Vector2 v, string str)
    {
        if (string.IsNullOrEmpty(str))
            return v;
        var vecStrs = SplitToVectorStrs(str);
        // At least two pieces are needed and extra ones are ignored, so "1,2,3" sets x=1 and y=2,
        // while fewer pieces leave v unchanged. The Vector3 and Vector4 overloads follow the same
        // rule with 3 and 4.
        if (vecStrs != null && vecStrs.Length >= 2)
        {
            v.x = CustConvert.CastTo<float>(vecStrs[0].Trim(), v.x);
            v.y = CustConvert.CastTo<float>(vecStrs[1].Trim(), v.y);
        }
        return v;
    }

    public static Vector3 ToVector(this Vector3 v, string str)
    {
        if (string.IsNullOrEmpty(str))
            return v;
        var vecStrs = SplitToVectorStrs(str);
        if (vecStrs != null && vecStrs.Length >= 3)
        {
            v.x = CustConvert.CastTo<float>(vecStrs[0].Trim(), v.x);
            v.y = CustConvert.CastTo<float>(vecStrs[1].Trim(), v.y);
            v.z = CustConvert.CastTo<float>(vecStrs[2].Trim(), v.z);
        }
        return v;
    }

    public static Vector4 ToVector(this Vector4 v, string str)
    {
        if (string.IsNullOrEmpty(str))
            return v;
        var vecStrs = SplitToVectorStrs(str);
        if (vecStrs != null && vecStrs.Length >= 4)
        {
            v.x = CustConvert.CastTo<float>(vecStrs[0].Trim(), v.x);
            v.y = CustConvert.CastTo<float>(vecStrs[1].Trim(), v.y);
            v.z = CustConvert.CastTo<float>(vecStrs[2].Trim(), v.z);
            v.w = CustConvert.CastTo<float>(vecStrs[3].Trim(), v.w);
        }
        return v;
    }
}
