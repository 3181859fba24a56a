/*
 * Static helpers that append values from non-generic dictionaries or lists into another list, copy
 * a slice, drop repeated entries in place, compare two lists by membership, and print a list one
 * item per line. The fill and copy methods append to dest without clearing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

public static class SetHelper
{
    public static void FillDictToList(IDictionary src, IList dest)
    {
        IDictionaryEnumerator enumerator = src.GetEnumerator();

        while (enumerator.MoveNext())
        {
            // Only the values are added, in the dictionary's enumeration order; the keys are
            // dropped.
            dest.Add(enumerator.Value);
        }
    }

    public static void FillDictToListExcludeNull(IDictionary src, IList dest)
    {
        IDictionaryEnumerator enumerator = src.GetEnumerator();

        while (enumerator.MoveNext())
        {
            object value = enumerator.Value;

            if (value != null)
            {
                dest.Add(enumerator.Value);
            }
        }
    }

    public static void FillListToList(IList src, IList dest)
    {
        for (int i = 0, max = src.Count; i < max; ++i)
        {
            dest.Add(src[i]);
        }
    }

    public static void FillListToListExcludeNull(IList src, IList dest)
    {
        for (int i = 0, max = src.Count; i < max; ++i)
        {
            object value = src[i];

            if (value != null)
            {
                dest.Add(value);
            }
        }
    }

    public static void CopyTo(this IList src, IList dest, int index, int count = 0)
    {
        if (src == null || dest == null)
        {
            return;
        }

        if (src == dest)
        {
            Debug.Log("Can't copy same list");
            return;
        }

        // A count of zero or less means copying to the end of src, and a larger count is clipped
        // to the items remaining after index.
        if (count <= 0)
        {
            count = src.Count - index;
        }
        else
        {
            // For example, a src of 5 items with index 2 and count 10 gives min(3, 10) = 3 items.
            count = Mathf.Min(src.Count - index, count);
        }

        for (int i = index, max = index + count; i < max; ++i)
        {
            dest.Add(src[i]);
        }
    }

    public static void Uniq(this IList self)
    {
        if (self == null)
        {
            return;
        }

        if (self.Count <= 1)
        {
            return;
        }

        // Walks from the end, so RemoveAt(i) only shifts items already visited; an item is removed
        // when the same one appears earlier, so the first occurrence survives: [a, b, a] becomes
        // [a, b].
        for (int i = self.Count - 1; i >= 1; --i)
        {
            object obj = self[i];

            for (int v = i - 1; v >= 0; --v)
            {
                // On object, == compares references, so two separately boxed equal values are kept
                // as distinct.
                if (self[v] == obj)
                {
                    self.RemoveAt(i);
                    break;
                }
            }
        }
    }

    #region IList 的 Helper

    public static bool IsSame(this IList self, IList other)
    {
        if (self == other)
        {
            return true;
        }

        if (self == null || other == null)
        {
            return false;
        }

        // Counts must match, then each item of other must be found in self; duplicates are not
        // tallied, so [a, a, b] and [a, b, b] compare as the same.
        if (self.Count != other.Count)
        {
            return false;
        }

        IList list = other;

        for (int i = 0, max = list.Count; i < max; i++)
        {
            if (!self.Contains(list[i]))
            {
                return false;
            }
        }

        return true;
    }

    //將 IList 內的所有 ToString 結果換行顯示
    public static string ToListString(this IList self)
    {
        if (self == null)
        {
            return "null";
        }

        StringBuilder sb = new StringBuilder();

        for (int i = 0, max = self.Count; i < max; i++)
        {
            // Each item goes on its own line, including a line break after the last one; an empty
            // list yields an empty string.
            sb.AppendLine(self[i].ToString());
        }

        return sb.ToString();
    }

    #endregion
}
