using System.Collections;
using System.Collections.Generic;
using Object = UnityEngine.Object;

/// <summary>
/// Loads an asset of type T: texts, sounds, animation clips and materials are pooled as assets.
/// </summary>
public class AssetResLoader<T> : ResLoader where T : Object
{
    public override void Load()
    {
        List<AssetBundleInfo> ais = new List<AssetBundleInfo>();
        T asset = ResourcesService.Load<T>(pool.prefabName, ais, false);
        pool._SetAsset(asset, ais);
    }

    public override IEnumerator LoadAsync()
    {
        yield return LoadAssetAsync<T>(pool.prefabName, false);
    }
}
