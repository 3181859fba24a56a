/*
 * Logs every loaded object of type T to a file, sorted and split into a Normal section (no hide
 * flags) and a Hide section, with one "id : ToString()" line each.
 */
using System;
using System.IO;
using UnityEngine;

public class ReportRes : ReportBase
{
    public static void Report<T>(string file) where T : UnityEngine.Object
    {
        gLevel = 0;
        InitLevelSpace(10);
        file = GenerateFileName(file, "res", ".log");
        using (var writer = new StreamWriter(file))
        {
            gWriter = writer;
            var resources = Resources.FindObjectsOfTypeAll<T>();
            Array.Sort(resources, (l, r) =>
            {
                // The name order is scaled by 100000000 so that it outweighs the instance-id
                // tie-break. For example, a name result of -1 with ids 5 and 3 gives -100000000 +
                // 1, which is still negative.
                return l.ToString().CompareTo(r.ToString()) * 100000000 + l.GetInstanceID().CompareTo(r.GetInstanceID());
            });
            var normalRes = Array.FindAll(resources, x => x.hideFlags == HideFlags.None);
            LogFormat("Normal {0}", typeof(T).Name);
            ++gLevel;
            ReportR(normalRes);
            --gLevel;
            WriteLine();

            var hideRes = Array.FindAll(resources, x => x.hideFlags != HideFlags.None);
            LogFormat("Hide {0}", typeof(T).Name);
            ++gLevel;
            ReportR(hideRes);
            --gLevel;
        }
    }

    private static void ReportR<T>(T[] res) where T : UnityEngine.Object
    {
        foreach (var r in res)
        {
            LogFormat("{0} : {1}", r.GetInstanceID(), r.ToString());
        }
    }

}
