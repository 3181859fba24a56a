/*
 * Records which resource paths are listed in the preload config and loads the preloaded prefabs,
 * either all at once or one after another. onUpdatedCfgLoaded rebuilds the list from the config
 * sheet, and ExistsRes answers lookups against it, such as PoolService asking while creating a
 * pool.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PreLoadService : Singleton<PreLoadService>, IServiceUpdatedCfg
{
    static List<PreloadModel> assetsList;
    public void onUpdatedCfgLoaded() {
        SheetModel sm = CfgService.gPreloadModelCSVCfgLoader.sheet;
        if (sm == null) {
            return;
        }
        int count = sm.entryCount;
        assetsList = new List<PreloadModel>(count);
        SetService.FillAllPreloadModelByList(assetsList);
    }

    /// <summary>
    /// With imm every preloader loads synchronously before the first MoveNext returns; otherwise
    /// each async load is awaited in turn.
    /// </summary>
    public static IEnumerator LoadPreload(bool imm)
    {
        var abis = new List<AssetBundleInfo>();
        GameObject go = ResourcesService.Load<GameObject>("localconfig/preload", abis, false);
        var rps = go.GetComponentsInChildren<ResPreloader>(true);
        if (imm)
        {
            for (int i = 0; i < rps.Length; ++i)
            {
                rps[i].LoadPrefab();
            }
        }
        else
        {
            for (int i = 0; i < rps.Length; ++i)
            {
                yield return rps[i].LoadPrefabAsync();
            }
        }
    }

    /// <summary>
    /// Returns false until the config has been loaded; paths match by ordinal comparison, ignoring
    /// case.
    /// </summary>
    public static bool ExistsRes(string res)
    {
        if (assetsList == null)
        {
            return false;
        }
        return assetsList.Exists(x => string.Equals(x.path, res, System.StringComparison.OrdinalIgnoreCase));
    }
}
