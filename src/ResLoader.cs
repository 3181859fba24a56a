using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads the asset of one pool, at once (Load) or over frames (LoadAsync), and hands it to the pool
/// with the bundles it came from. Subclasses that pool copies build the pool's prefab from it.
/// </summary>
public class ResLoader
{
    public ResPool pool;

    public virtual void Load()
    {
        List<AssetBundleInfo> ais = new List<AssetBundleInfo>();
        Object asset = ResourcesService.Load(pool.prefabName, ais, false);
        pool._SetAsset(asset, ais);
    }

    public virtual IEnumerator LoadAsync()
    {
        yield return LoadAssetAsync<Object>(pool.prefabName, false);
    }

    /// <summary>
    /// Loads path over frames and stores it on the pool (null when it failed).
    /// </summary>
    protected IEnumerator LoadAssetAsync<T>(string path, bool strict) where T : Object
    {
        CustAssetBundleRequestInner request = new CustAssetBundleRequestInner();
        List<AssetBundleInfo> ais = new List<AssetBundleInfo>();
        yield return ResourcesService.LoadAsync<T>(path, request, ais, strict);
        pool._SetAsset(request.asset, ais);
    }

    /// <summary>
    /// A copy of the pool's asset under the pool, to become its prefab.
    /// </summary>
    protected GameObject CreatePrefab()
    {
        GameObject go = GoHelper.Instantiate(pool.asset, pool.transform);
        if (go != null)
        {
            go.name = pool.asset.name;
        }
        return go;
    }
}
