// CollectionsHelper.cs
//    Helper tools for Collections, List, Queue, Dictionary, etc.
//
// History:
//    2017/5/27: Created 

using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Extension methods that strip entries whose IsUnvalidRef check is true from dictionaries and
/// lists. The dictionary methods act only when the checked side's type derives from
/// UnityEngine.Object, and they return what was removed. DataCache uses the key version to find
/// values it must destroy, and the list version to prune its per-key lists.
/// </summary>
public static class CollectionsHelper
{
    public static List<TV> ClearUnvalidRefKey<TK, TV>(this Dictionary<TK, TV> dic)
    {
        if (null == dic)
            return null;

        // IsSubclassOf is false for UnityEngine.Object itself, so a dictionary keyed by exactly
        // that type is left alone and null is returned.
        if (!typeof(TK).IsSubclassOf(typeof(UnityEngine.Object)))
            return null;

        bool hasUnvalidRef = false;
        // A read-only first pass; if no key needs removing, the method returns null without
        // rebuilding anything.
        foreach (var key in dic.Keys)
        {
            if (key.IsUnvalidRef())
            {
                hasUnvalidRef = true;
                break;
            }
        }

        if (!hasUnvalidRef)
            return null;

        // Entries are copied aside because removing from a dictionary while enumerating it throws.
        var tempDict = new Dictionary<TK, TV>();
        var tempList = new List<TV>();
        foreach (var kvp in dic)
        {
            var key = kvp.Key;
            if (key.IsUnvalidRef())
            {
                tempList.Add(kvp.Value);
                continue;
            }
            tempDict.Add(kvp.Key, kvp.Value);
        }

        // The same instance is cleared and refilled, so anyone holding a reference to it sees the
        // pruned contents.
        dic.Clear();
        foreach (var kvp in tempDict)
        {
            dic.Add(kvp.Key, kvp.Value);
        }

        // Holds the values of the removed keys, so the caller can dispose of them.
        return tempList;
    }

    public static List<TK> ClearUnvalidRefValue<TK, TV>(this Dictionary<TK, TV> dic)
    {
        if (null == dic)
            return null;

        if (!typeof(TV).IsSubclassOf(typeof(UnityEngine.Object)))
            return null;

        // The key copy is walked backwards; kept keys are dropped from it, so it ends up holding
        // only removed keys. For keys [a,b,c] with only b's value flagged, it returns [b]. Unlike
        // the key version, this returns an empty list rather than null when nothing is removed.
        var keyLst = new List<TK>(dic.Keys);
        for (int i = keyLst.Count - 1; i >= 0; i--)
        {
            var key = keyLst[i];
            if (dic[key].IsUnvalidRef())
            {
                dic.Remove(key);
                continue;
            }
            keyLst.RemoveAt(i);
        }
        return keyLst;
    }

    public static void ClearUnvalidRefValue<T>(this Queue<T> queue)
    {

    }

    public static void ClearUnvalidRefValue<TV>(this List<TV> lst)
    {
        if (null == lst)
            return;

        // Walking backwards keeps RemoveAt from shifting items that have not been checked yet.
        for (int i = lst.Count - 1; i >= 0; i--)
        {
            TV val = lst[i];
            if (val.IsUnvalidRef())
            {
                lst.RemoveAt(i);
                continue;
            }
        }
    }
}
