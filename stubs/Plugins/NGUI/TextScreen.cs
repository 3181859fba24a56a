// Stand-in for the player's screen and touch input: nothing is drawn or ray-cast, so the host shows
// the active NGUI widgets as text and acts on them by their path in the hierarchy
// ("UIRoot/Normal/LoginView/LoginBtn"). A window is an active child of a UIRoot, or of a UIRoot's
// child that holds no widget itself (a group of windows), or an active root object with widgets.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class TextScreen
{
    public static string Describe()
    {
        var sb = new StringBuilder();
        foreach (Transform root in Roots())
        {
            if (root.GetComponent<UIRoot>() == null)
            {
                DescribeWindow(root, sb);
                continue;
            }
            for (int i = 0; i < root.childCount; ++i)
            {
                Transform child = root.GetChild(i);
                if (!child.gameObject.activeInHierarchy)
                    continue;
                // A child that holds no widget of its own but has children groups windows.
                if (child.GetComponent<UIWidget>() == null && child.childCount > 0)
                {
                    for (int j = 0; j < child.childCount; ++j)
                    {
                        if (child.GetChild(j).gameObject.activeInHierarchy)
                            DescribeWindow(child.GetChild(j), sb);
                    }
                }
                else
                    DescribeWindow(child, sb);
            }
        }
        return sb.ToString();
    }

    static void DescribeWindow(Transform win, StringBuilder sb)
    {
        var lines = new List<string>();
        foreach (MonoBehaviour mb in win.GetComponentsInChildren<MonoBehaviour>(false))
        {
            string path = PathOf(mb.transform);
            if (mb is UIInput)
                lines.Add("  input  " + path + ": " + ((UIInput)mb).value);
            else if (mb is UIToggle)
                lines.Add("  toggle " + path + ": " + (((UIToggle)mb).value ? "on" : "off"));
            else if (mb is UIButton)
                lines.Add("  button " + path + (((UIButton)mb).isEnabled ? "" : " (disabled)"));
            else if (mb is UILabel && mb.enabled && !string.IsNullOrEmpty(((UILabel)mb).text))
                lines.Add("  label  " + path + ": " + ((UILabel)mb).text.Replace("\n", " / "));
        }
        if (lines.Count == 0)
            return;
        sb.AppendLine("window " + PathOf(win));
        foreach (string line in lines)
            sb.AppendLine(line);
    }

    /// <summary>The active object at the path, or null.</summary>
    public static GameObject Find(string path)
    {
        string[] names = path.Split('/');
        foreach (Transform root in Roots())
        {
            if (root.name != names[0])
                continue;
            Transform t = names.Length == 1 ? root : root.Find(path.Substring(names[0].Length + 1));
            if (t != null && t.gameObject.activeInHierarchy)
                return t.gameObject;
        }
        return null;
    }

    /// <summary>Each action returns null when done, else what went wrong.</summary>
    public static string Click(string path)
    {
        GameObject go = Find(path);
        if (go == null)
            return "no active object at " + path;
        UICamera.Click(go);
        return null;
    }

    public static string Input(string path, string text)
    {
        GameObject go = Find(path);
        UIInput input = go != null ? go.GetComponent<UIInput>() : null;
        if (input == null)
            return "no active input at " + path;
        input.value = text;
        input.Submit();
        return null;
    }

    public static string Toggle(string path)
    {
        GameObject go = Find(path);
        UIToggle toggle = go != null ? go.GetComponent<UIToggle>() : null;
        if (toggle == null)
            return "no active toggle at " + path;
        toggle.value = !toggle.value;
        return null;
    }

    static List<Transform> Roots()
    {
        var roots = new List<Transform>();
        foreach (Transform t in Object.FindObjectsOfType<Transform>())
        {
            if (t.parent == null && t.gameObject.activeInHierarchy)
                roots.Add(t);
        }
        roots.Sort((a, b) => a.GetInstanceID().CompareTo(b.GetInstanceID()));
        return roots;
    }

    static string PathOf(Transform t)
    {
        return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
    }
}
