using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds the prefab of a pool of plain prefabs: the copy gets a ResInstance and a ResPrefab (its
/// own or a plain one), and a ResPrefabCfg on the asset sets the radius and lifetime and makes the
/// copy go back to the pool when it is disabled.
/// </summary>
public class GameObjectPrefabLoader : InstResLoader
{
    ResInstance.ResInstType mType;

    public GameObjectPrefabLoader(ResInstance.ResInstType type)
    {
        mType = type;
    }

    void InitPrefab()
    {
        GameObject go = CreatePrefab();
        if (go == null)
            return;

        ResInstance inst = go.GetComponent<ResInstance>();
        if (inst == null)
        {
            inst = go.AddComponent<ResInstance>();
        }
        ResPrefab prefab = go.GetComponent<ResPrefab>();
        if (prefab == null)
        {
            prefab = go.AddComponent<ResPrefab>();
        }

        inst.pool = pool;
        inst.resPrefab = prefab;
        prefab.inst = inst;

        ResPrefabCfg pc = go.GetComponent<ResPrefabCfg>();
        if (pc != null)
        {
            inst.recyleWhenDisable = true;
            prefab.radius = pc.radius;
            prefab.lifeTime = pc.lifeTime;
            pc._InitPrefab();
        }
        prefab._InitPrefab();

        inst._InitPrefab(mType);
        pool._SetPrefab(inst);
    }

    public override void Load()
    {
        List<AssetBundleInfo> ais = new List<AssetBundleInfo>();
        GameObject asset = ResourcesService.Load<GameObject>(pool.prefabName, ais, false);
        pool._SetAsset(asset, ais);
        if (pool.asset == null)
            return;

        try
        {
            InitPrefab();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    public override IEnumerator LoadAsync()
    {
        yield return LoadAssetAsync<GameObject>(pool.prefabName, false);
        if (pool.asset == null)
            yield break;

        try
        {
            InitPrefab();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }
}
