/*
 * Base class for the text reports, holding shared static state: the current writer, the indent
 * level and a table of indent strings. A subclass builds the table with InitLevelSpace, sets
 * gLevel, picks a path with GenerateFileName and assigns gWriter. Its Log and LogFormat calls then
 * write indented lines to that file, or fall back to the Unity console when there is no writer.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ReportBase
{
    protected static StreamWriter gWriter;
    protected static bool gWriteToConsole;
    protected static int gLevel;
    static List<string> gSpace;

    /// <summary>
    /// A null or empty originfile yields &lt;dataPath&gt;/../log/&lt;prefix&gt;_&lt;time as
    /// yyyy-MM-dd HH-mm-ss&gt;&lt;ext&gt;, and the log folder is created first. Any other name is
    /// returned unchanged, and no folder is made for it.
    /// </summary>
    protected static string GenerateFileName(string originfile, string prefix, string ext = ".log")
    {
        if (string.IsNullOrEmpty(originfile))
        {
            string path = string.Format("{0}/../log/{1}_{2}{3}", Application.dataPath, prefix, System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss"), ext);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }
        return originfile;
    }

    public static void GetGameObjects(
        /*这个列表里添加的是全局的*/ List<GameObject> global,
        /*这个列表里添加的是隐藏的*/ List<GameObject> hide,
        /*这个列表里添加的是其他场景的*/ List<GameObject> other)
    {
        // 获取unity5.6新特性：包括所有检查器不会显示的对象
        var objects = Resources.FindObjectsOfTypeAll<GameObject>();
        // FindObjectsOfTypeAll also returns hidden objects and loaded assets. Each object lands in
        // at most one list, and passing a null list drops that group.
        foreach(var o in objects)
        {
            // Any hide flag takes precedence: such objects go only to hide, even if they sit in
            // DontDestroyOnLoad.
            if(o.hideFlags != HideFlags.None)
            {
                if (hide != null)
                {
                    hide.Add(o);
                }
                continue;
            }

            // DontDestroyOnLoad
            if (o.scene.name == "DontDestroyOnLoad" && o.scene.path == "DontDestroyOnLoad")
            {
                if(global != null)
                {
                    global.Add(o);
                }
            }
            else if(other != null)
            {
                other.Add(o);
            }
        }
    }

    /// <summary>
    /// Returns every loaded parentless Transform, including hidden ones, not only the roots of open
    /// scenes.
    /// </summary>
    public static Transform[] GetRootGameObjects()
    {
        return System.Array.FindAll(Resources.FindObjectsOfTypeAll<Transform>(), x=>x.parent == null);
    }

    /// <summary>
    /// Entry i holds 2*i spaces, so InitLevelSpace(50) gives indents from 0 to 98 spaces.
    /// </summary>
    protected static void InitLevelSpace(int cnt)
    {
        gSpace = new List<string>();
        for (int i = 0; i < cnt; ++i)
        {
            gSpace.Add(new string(' ', i * 2));
        }
    }
    protected static void WriteLevel(int lv)
    {
        if (gWriter != null)
        {
            if (gSpace == null || gSpace.Count == 0) return;

            // Levels past the end of the table reuse its last entry: with 50 entries, level 60
            // still writes 98 spaces.
            gWriter.Write(gSpace[Mathf.Min(lv, gSpace.Count - 1)]);
        }
    }

    protected static void WriteLine()
    {
        if (gWriter != null)
        {
            gWriter.WriteLine();
        }
        else
        {
        }
    }

    /// <summary>
    /// Console echo happens only when gWriteToConsole is set; without a writer, the message goes to
    /// the console unindented.
    /// </summary>
    protected static void Log(object msg)
    {
        if (gWriter != null)
        {
            WriteLevel(gLevel);
            gWriter.WriteLine(msg);

            if (gWriteToConsole)
            {
                Debug.Log(msg);
            }
        }
        else
        {
            Debug.Log(msg);
        }
    }

    protected static void Log(object msg, Object context)
    {
        if (gWriter != null)
        {
            WriteLevel(gLevel);
            gWriter.WriteLine(msg);

            if (gWriteToConsole)
            {
                Debug.Log(msg, context);
            }
        }
        else
        {
            Debug.Log(msg, context);
        }
    }

    protected static void LogFormat(string format, params object[] args)
    {
        if (gWriter != null)
        {
            WriteLevel(gLevel);
            // StreamWriter.WriteLine applies the same composite formatting as Debug.LogFormat, so
            // file and console text match.
            gWriter.WriteLine(format, args);

            if (gWriteToConsole)
            {
                Debug.LogFormat(format, args);
            }
        }
        else
        {
            Debug.LogFormat(format, args);
        }
    }

    protected static void LogFormat(Object context, string format, params object[] args)
    {
        if (gWriter != null)
        {
            WriteLevel(gLevel);
            gWriter.WriteLine(format, args);

            if (gWriteToConsole)
            {
                Debug.LogFormat(context, format, args);
            }
        }
        else
        {
            Debug.LogFormat(context, format, args);
        }
    }

    protected static void ClearConsole()
    {
    }

}
