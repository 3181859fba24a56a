/*
 * Writes a tree of parentless Transforms and their children to a log file, optionally listing each
 * object's MonoBehaviours. ReportType bits choose hidden roots, visible roots and component
 * listing. Report opens the file, points ReportBase's shared writer at it and walks each selected
 * root recursively, raising gLevel so that depth shows as indentation.
 */
using System;
using System.IO;
using UnityEngine;

public class ReportGameObject : ReportBase
{
    /// <summary>
    /// hide_go, normal_go and mono are single bits, and allgo (3) is hide_go|normal_go. With only
    /// mono set, both sections are skipped and the file stays empty.
    /// </summary>
    public enum ReportType
    {
        hide_go = 1,
        normal_go = 2,
        mono = 4,

        allgo = 3,

        hideGoAMono = hide_go | mono,
        normalGoAMono = normal_go | mono,
        all = hide_go | normal_go | mono,
    }

    public static void Report(string file, ReportType rt)
    {
        gLevel = 0;
        InitLevelSpace(50);
        file = GenerateFileName(file, "go", ".log");

        using (var writer = new StreamWriter(file))
        {
            gWriter = writer;

            var definedHide = (ReportType.hide_go & rt) != 0;
            var definedNormal = (ReportType.normal_go & rt) != 0;
            var definedMono = (ReportType.mono & rt) != 0;

            var gos = GetRootGameObjects();
            if (definedHide)
            {
                Log("Hide GameObjects");
                var hideGos = System.Array.FindAll(gos, x => x.hideFlags != HideFlags.None);
                foreach (var o in hideGos)
                {
                    ++gLevel;
                    ReportTf(o, definedMono, true);
                    --gLevel;
                }
                WriteLine();
            }

            if (definedNormal)
            {
                Log("Normal GameObjects");
                var normGos = Array.FindAll(gos, x => x.hideFlags == HideFlags.None);
                foreach (var o in normGos)
                {
                    ++gLevel;
                    ReportTf(o, definedMono, true);
                    --gLevel;
                }
                WriteLine();
            }
        }
    }

    /// <summary>
    /// Each object logs at its own level and its components one level in, while each child ends up
    /// two levels deeper. For example, a root at level 1 puts its grandchild at level 5. Past level
    /// 49, further depth adds no more indentation.
    /// </summary>
    static void ReportTf(Transform tf, bool mono, bool child)
    {
        LogFormat("{0} : \"{1}\"", tf.gameObject.GetInstanceID(), tf.name);
        ++gLevel;
        if (mono)
        {
            ReportMono(tf.gameObject);
        }

        if (child)
        {
            for (int i = 0; i < tf.childCount; ++i)
            {
                ++gLevel;
                ReportTf(tf.GetChild(i), mono, child);
                --gLevel;
            }
        }
        --gLevel;
    }

    static void ReportMono(GameObject go)
    {
        var monos = go.GetComponents<MonoBehaviour>();
        foreach(var m in monos)
        {
            LogFormat("{0} : {1}", m.GetInstanceID(), m.GetType().Name);
        }
    }
}
