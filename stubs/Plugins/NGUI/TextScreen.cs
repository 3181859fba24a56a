// Stand-in for the player's screen and touch input: nothing is drawn or ray-cast, so the host shows
// the active NGUI widgets as text and acts on them by their path in the hierarchy
// ("UIRoot/Normal/LoginView/LoginBtn"). A window is an active child of a UIRoot, or of a UIRoot's
// child that holds no widget itself (a group of windows), or an active root object with widgets.
// Siblings of one name, such as the items of a list, are told apart by their order: the second
// "Item(Clone)" is "Item(Clone)#2", the third "Item(Clone)#3".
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
        int sprites = 0;
        foreach (MonoBehaviour mb in win.GetComponentsInChildren<MonoBehaviour>(false))
        {
            string path = PathOf(mb.transform);
            if (mb is UIInput)
                lines.Add("  input  " + path + ": " + ((UIInput)mb).value);
            else if (mb is UIToggle)
                lines.Add("  toggle " + path + ": " + (((UIToggle)mb).value ? "on" : "off"));
            else if (mb is UIButton)
            {
                // A button shows its sprite, as a person tells the icons of a list apart.
                UIButton button = (UIButton)mb;
                lines.Add("  button " + path + (button.isEnabled ? "" : " (disabled)") + (string.IsNullOrEmpty(button.normalSprite) ? "" : " [" + button.normalSprite + "]"));
            }
            else if (mb is UILabel && mb.enabled && !string.IsNullOrEmpty(((UILabel)mb).text))
                lines.Add("  label  " + path + ": " + ((UILabel)mb).text.Replace("\n", " / "));
            // A sprite given a name shows it, as a person tells an item by its icon.
            else if (mb is UISprite && mb.enabled && !string.IsNullOrEmpty(((UISprite)mb).spriteName))
            {
                lines.Add("  sprite " + path + ": " + ((UISprite)mb).spriteName);
                ++sprites;
            }
        }
        // Sprites alone don't make a window shown.
        if (lines.Count == sprites)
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
            Transform t = root;
            for (int i = 1; i < names.Length && t != null; ++i)
                t = Child(t, names[i]);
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

    /// <summary>The child of that name, "#n" at its end picking the n-th child of the name.</summary>
    static Transform Child(Transform parent, string name)
    {
        int n = 1;
        int mark = name.LastIndexOf('#');
        if (mark > 0 && int.TryParse(name.Substring(mark + 1), out n))
            name = name.Substring(0, mark);
        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform child = parent.GetChild(i);
            if (child.name == name && --n == 0)
                return child;
        }
        return null;
    }

    static string PathOf(Transform t)
    {
        if (t.parent == null)
            return t.name;
        int n = 1;
        for (int i = 0; i < t.GetSiblingIndex(); ++i)
        {
            if (t.parent.GetChild(i).name == t.name)
                ++n;
        }
        return PathOf(t.parent) + "/" + t.name + (n > 1 ? "#" + n : "");
    }
}
