/*
 * Loads the particle asset named by pool.prefabName and turns an instance of it into the pool's
 * prefab. InitPrefab resets the transform, then adds or reuses a ParticlesPrefab and adds a
 * ResInstance and a ParticlesViewModel, which it links together. It removes any SceneParticlesExt
 * and applies settings from an optional ResPrefabCfg, then initialises the config, the particles
 * and the instance in that order before registering with the pool.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

public class ParticlesPrefabLoader : InstResLoader
{
    void InitPrefab()
    {
        var go = CreatePrefab();
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        var inst = go.AddComponent<ResInstance>();
        var particles = go.GetComponent<ParticlesPrefab>();
        if (particles == null)
        {
            particles = go.AddComponent<ParticlesPrefab>();
        }
        var particlesVM = go.AddComponent<ParticlesViewModel>();

        inst.pool = pool;
        inst.resPrefab = particles;
        particles.inst = inst;
        particlesVM.prefab = particles;

        var particlesExt = go.GetComponent<SceneParticlesExt>();
        if (particlesExt != null)
        {
            // Destroy is deferred to the end of the frame, so the component is still attached
            // during the rest of this method.
            GameObject.Destroy(particlesExt);
        }

        var pc = go.GetComponent<ResPrefabCfg>();
        if (pc != null)
        {
            // A config component also makes the instance recycle when disabled and supplies radius
            // and lifeTime.
            inst.recyleWhenDisable = true;
            particles.radius = pc.radius;
            particles.lifeTime = pc.lifeTime;
            pc._InitPrefab();
        }
        particles._InitPrefab();

        inst._InitPrefab(ResInstance.ResInstType.particles);
        pool._SetPrefab(inst);
    }

    public override void Load()
    {
        List<AssetBundleInfo> ais = new List<AssetBundleInfo>();
        var asset = ResourcesService.Load<GameObject>(pool.prefabName, ais, true);
        pool._SetAsset(asset, ais);

        // A missing asset stops here, so no prefab is set.
        if (pool.asset == null)
        {
            return;
        }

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
        yield return LoadAssetAsync<GameObject>(pool.prefabName, true);

        if (pool.asset != null)
        {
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
}
