using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Helpers for making, copying and walking game objects. Objects made under a parent take its
/// layer and sit at the given local position and angles (none by default) with unit scale.
/// </summary>
public static class GoHelper
{
    public static GameObject CreateGameObject(Transform parent, string name)
    {
        return CreateGameObject(parent, name, Vector3.zero, Vector3.zero);
    }

    public static GameObject CreateGameObject(Transform parent, string name, Vector3 localPos)
    {
        return CreateGameObject(parent, name, localPos, Vector3.zero);
    }

    public static GameObject CreateGameObject(Transform parent, string name, Vector3 localPos, Vector3 localEuler)
    {
        GameObject go = new GameObject(name);
        Transform t = go.transform;
        if (parent != null)
        {
            t.SetParent(parent, false);
            go.layer = parent.gameObject.layer;
        }
        t.localPosition = localPos;
        t.localEulerAngles = localEuler;
        t.localScale = Vector3.one;
        return go;
    }

    /// <summary>
    /// Copies asset under parent (or at the root when parent is null) and places the copy at the
    /// local position, rotation and scale given. A component asset is copied with its object.
    /// </summary>
    public static GameObject Instantiate(Object asset, Transform parent)
    {
        if (asset == null)
            return null;
        GameObject src = ToGameObject(asset);
        if (src == null)
            return null;
        GameObject go = Object.Instantiate(src, parent, false) as GameObject;
        if (go != null)
        {
            go.name = src.name;
        }
        return go;
    }

    public static GameObject Instantiate(Object asset, Transform parent, Vector3 localPos)
    {
        return Instantiate(asset, parent, localPos, Quaternion.identity);
    }

    public static GameObject Instantiate(Object asset, Transform parent, Vector3 localPos, Quaternion localRot)
    {
        GameObject go = Instantiate(asset, parent);
        if (go != null)
        {
            Transform t = go.transform;
            t.localPosition = localPos;
            t.localRotation = localRot;
        }
        return go;
    }

    public static GameObject Instantiate(Object asset, Transform parent, Vector3 localPos, Quaternion localRot, Vector3 localScale)
    {
        GameObject go = Instantiate(asset, parent, localPos, localRot);
        if (go != null)
        {
            go.transform.localScale = localScale;
        }
        return go;
    }

    public static T Instantiate<T>(Object asset, Transform parent) where T : Component
    {
        GameObject go = Instantiate(asset, parent);
        return go != null ? go.GetComponent<T>() : null;
    }

    public static T Instantiate<T>(Object asset, Transform parent, Vector3 localPos, Quaternion localRot) where T : Component
    {
        GameObject go = Instantiate(asset, parent, localPos, localRot);
        return go != null ? go.GetComponent<T>() : null;
    }

    public static T Instantiate<T>(Object asset, Transform parent, Vector3 localPos, Quaternion localRot, Vector3 localScale) where T : Component
    {
        GameObject go = Instantiate(asset, parent, localPos, localRot, localScale);
        return go != null ? go.GetComponent<T>() : null;
    }

    static GameObject ToGameObject(Object asset)
    {
        GameObject go = asset as GameObject;
        if (go != null)
            return go;
        Component comp = asset as Component;
        return comp != null ? comp.gameObject : null;
    }

    /// <summary>
    /// Destroys the children of parent; with imm they go at once, otherwise at the end of the frame.
    /// </summary>
    public static void ClearChilds(Transform parent, bool imm)
    {
        if (parent == null)
            return;
        for (int i = parent.childCount - 1; i >= 0; --i)
        {
            GameObject child = parent.GetChild(i).gameObject;
            if (imm)
            {
                Object.DestroyImmediate(child);
            }
            else
            {
                child.transform.SetParent(null, false);
                Object.Destroy(child);
            }
        }
    }

    /// <summary>
    /// Every descendant of root, depth first; root itself is first when includeSelf is set.
    /// </summary>
    public static List<Transform> GetAllChilds(Transform root, bool includeSelf)
    {
        List<Transform> result = new List<Transform>();
        if (root == null)
            return result;
        if (includeSelf)
        {
            result.Add(root);
        }
        AddChilds(root, result);
        return result;
    }

    static void AddChilds(Transform t, List<Transform> result)
    {
        for (int i = 0, max = t.childCount; i < max; ++i)
        {
            Transform child = t.GetChild(i);
            result.Add(child);
            AddChilds(child, result);
        }
    }

    /// <summary>
    /// Finds the descendant named name at any depth, the nearest first.
    /// </summary>
    public static Transform FindChildR(Transform root, string name)
    {
        if (root == null || string.IsNullOrEmpty(name))
            return null;
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(root);
        while (queue.Count > 0)
        {
            Transform t = queue.Dequeue();
            for (int i = 0, max = t.childCount; i < max; ++i)
            {
                Transform child = t.GetChild(i);
                if (child.name == name)
                    return child;
                queue.Enqueue(child);
            }
        }
        return null;
    }

    /// <summary>
    /// The component T on the descendant named name, or null.
    /// </summary>
    public static T FindComponentInChild<T>(Transform root, string name) where T : Component
    {
        Transform child = FindChildR(root, name);
        return child != null ? child.GetComponent<T>() : null;
    }

    /// <summary>
    /// The first component T on go or one of its ancestors, or null.
    /// </summary>
    public static T FindComponentInParent<T>(GameObject go) where T : Component
    {
        if (go == null)
            return null;
        Transform t = go.transform;
        while (t != null)
        {
            T comp = t.GetComponent<T>();
            if (comp != null)
                return comp;
            t = t.parent;
        }
        return null;
    }

    /// <summary>
    /// Calls action on go and every descendant; inactive ones only when includeInactive is set.
    /// </summary>
    public static void Foreach(GameObject go, bool includeInactive, Action<GameObject> action)
    {
        if (go == null || action == null)
            return;
        if (!includeInactive && !go.activeSelf)
            return;
        action(go);
        Transform t = go.transform;
        for (int i = 0, max = t.childCount; i < max; ++i)
        {
            Foreach(t.GetChild(i).gameObject, includeInactive, action);
        }
    }
}
