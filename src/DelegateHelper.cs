/*
 * Removes every instance-method entry whose target is null or equals null, such as a destroyed
 * Unity object, from a multicast delegate. It returns the pruned delegate, which is null once
 * every entry is removed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class DelegateHelper
{
    public static T ClearNullTarget<T>(this T evts) where T : Delegate
    {
        if (evts == null)
            return null;
        var arr = evts.GetInvocationList();
        for (var i = arr.Length - 1; i >= 0; i--)
        {
            var del = arr[i];
            if (!del.Method.IsStatic)
            {
                if (del.Target == null || del.Target.Equals(null))
                {
                    evts = (T)Delegate.Remove(evts, del);
                }
            }
        }
        return evts;
    }
}
