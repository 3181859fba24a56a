using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Part of the preload prefab: it references the assets to keep loaded, each with the path the
/// game asks for it by, and hands them to the resource cache, so later loads of those paths are
/// served from memory.
/// </summary>
public class ResPreloader : MonoBehaviour
{
    public List<PreloadObj> objs = new List<PreloadObj>();

    /// <summary>
    /// How many assets LoadPrefabAsync hands over per frame.
    /// </summary>
    const int gStep = 20;

    public void LoadPrefab()
    {
        ResourcesService.AddPreload(objs);
    }

    public IEnumerator LoadPrefabAsync()
    {
        if (objs == null)
            yield break;
        List<PreloadObj> part = new List<PreloadObj>(gStep);
        for (int i = 0, max = objs.Count; i < max; ++i)
        {
            part.Add(objs[i]);
            if (part.Count >= gStep)
            {
                ResourcesService.AddPreload(part);
                part.Clear();
                yield return null;
            }
        }
        ResourcesService.AddPreload(part);
    }
}
