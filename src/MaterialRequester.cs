using UnityEngine;

/// <summary>
/// Pools materials, loaded as Material assets.
/// </summary>
public class MaterialRequester : ResRequester
{
    public override ResLoader CreateLoader()
    {
        return new AssetResLoader<Material>();
    }
}
