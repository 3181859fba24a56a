/*
 * String helpers that split and trim pieces, convert pieces into typed lists, and join pieces with
 * a separator.
 */
using System;
using System.Collections.Generic;

public static class StringExtend
{
    /// <summary>
    /// A null string yields null. Empty pieces are kept, so " a , ,b" split on ',' gives ["a", "",
    /// "b"].
    /// </summary>
    public static string[] SplitAndTrim(this string self, char[] separator)
    {
        if (self == null)
            return null;
        var ret = self.Split(separator);
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ret[i].Trim();
        return ret;
    }

    public static string[] SplitAndTrim(this string self, char[] separator, StringSplitOptions options)
    {
        if (self == null)
            return null;
        var ret = self.Split(separator, options);
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ret[i].Trim();
        return ret;
    }

    /// <summary>
    /// Null or empty input returns an empty list rather than null.
    /// </summary>
    public static List<string> SplitToStrings(this string str, char[] split, StringSplitOptions options = StringSplitOptions.None)
    {
        var rets = new List<string>();
        if (!string.IsNullOrEmpty(str))
        {
            var strs = str.Split(split, options);
            for (int i = 0, imax = strs.Length; i < imax; i++)
            {
                rets.Add(strs[i]);
            }
        }
        return rets;
    }

    /// <summary>
    /// Pieces are not trimmed, and any piece for which TryCastTo returns false is skipped, so the
    /// list can be shorter than the piece count.
    /// </summary>
    public static List<T> SplitToList<T>(this string str, char[] separator, StringSplitOptions options)
    {
        if (string.IsNullOrEmpty(str) || separator == null)
            return new List<T>();

        var splitor = str.Split(separator, options);
        var targets = new List<T>();
        for (int i = 0, imax = splitor.Length; i < imax; i++)
        {
            var target = default(T);
            if (CustConvert.TryCastTo<T>(splitor[i], out target))
                targets.Add(target);
        }
        return targets;
    }

    public static List<object> SplitToListObject(this string str, char[] separator, StringSplitOptions options)
    {
        if (string.IsNullOrEmpty(str) || separator == null)
            return new List<object>();
        var splitor = str.Split(separator, options);
        var targets = new List<object>();
        // The whole piece array is added as a single element, so a non-empty result holds exactly
        // one item: the array itself.
        if (splitor.Length > 0)
            targets.Add(splitor);
        return targets;
    }

    /// <summary>
    /// Every piece is followed by the connector, including the last, so ["a","b"] with '-' gives
    /// "a-b-". str itself is unused, and null or empty strs gives null.
    /// </summary>
    public static string Contact(this string str, string[] strs, char connector)
    {
        if (strs == null || strs.Length == 0)
            return null;
        var ret = string.Empty;
        for (int i = 0; i < strs.Length; i++)
            ret += strs[i] + connector;
        return ret;
    }
}
