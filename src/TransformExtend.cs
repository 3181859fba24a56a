using UnityEngine;

/// <summary>
/// Helpers on transforms.
/// </summary>
public static class TransformExtend
{
    /// <summary>
    /// The component T on the child at path (such as "Box/Icon") below t, or, when no child has
    /// that path, on the first descendant with that name; null when there is none.
    /// </summary>
    public static T FindComponentInChild<T>(this Transform t, string path) where T : Component
    {
        if (t == null || string.IsNullOrEmpty(path))
        {
            return null;
        }
        Transform child = t.Find(path);
        if (child == null)
        {
            child = GoHelper.FindChildR(t, path);
        }
        return child != null ? child.GetComponent<T>() : null;
    }
}
