using UnityEngine;

/// <summary>
/// Sets the render and physics layer of game objects.
/// </summary>
public static class Layer
{
    /// <summary>
    /// Puts go on layer, and with recursive every object under it too, inactive ones included.
    /// </summary>
    public static void SetLayer(GameObject go, int layer, bool recursive = false)
    {
        if (go == null)
        {
            return;
        }
        if (recursive)
        {
            GoHelper.Foreach(go, true, x => x.layer = layer);
        }
        else
        {
            go.layer = layer;
        }
    }

    public static void SetLayer(Transform t, int layer, bool recursive = false)
    {
        if (t != null)
        {
            SetLayer(t.gameObject, layer, recursive);
        }
    }
}
