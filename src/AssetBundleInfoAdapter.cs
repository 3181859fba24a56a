/*
 * Lists every loaded asset bundle for inspection. The refresh handler sorts the bundle list by
 * asset path, passes it to the adapter and shows the count. Two other handlers trigger a GC pass
 * and trim the object pools.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AssetBundleInfoAdapter : FragmentModel 
{
    public LabelModel lblCnt;
    public AdapterBase adapter;

    private void OnRefreshABIs()
    {
        var abis = AssetBundleService.allBundles;
        abis.Sort((AssetBundleInfo lh, AssetBundleInfo rh) =>
        {
            return lh.assetPath.CompareTo(rh.assetPath);
        });

        adapter.SetLiteData_New(abis, true);
        SetLabelData(lblCnt, abis.Count.ToString());
    }

    /// <summary>卸载不再使用的的资源</summary>
    IEnumerator OnUnloadAsset()
    {
        yield return App.GC();
    }

    /// <summary>释放冗余的Pool对象池</summary>
    private void OnRequipClick() 
    {
        PoolService._Requip();
    }
}
