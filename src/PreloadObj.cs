using System;
using UnityEngine;

/// <summary>
/// One preloaded asset: the path the game asks for it by, and the asset itself.
/// </summary>
[Serializable]
public class PreloadObj
{
    public string path;
    public UnityEngine.Object obj;
}
