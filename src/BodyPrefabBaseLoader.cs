/*
 * Builds the pooled prefab for a body model from a JSON config named by pool.prefabName, with an
 * optional parent template merged in. After the model asset loads, InitPrefab instantiates it and
 * hands the result to the pool. Models with an Animation component get clips from the preload
 * cache and a set of cross-linked animation and view components, while other models get a plain
 * ResPrefab. Subclasses extend either branch through the two virtual hooks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class BodyPrefabBaseLoader : ResLoader
{
    /// <summary>
    /// Audio source prefab, loaded on first use and shared by every loader instance.
    /// </summary>
    static UnityEngine.Object gPrefab;

    string DefCfgFile()
    {
        return "Config/JsonCfg/Actor/Common/wenhao";
    }

    string DefPrefabFile()
    {
        return "Role/Common/wenhao";
    }

    /// <summary>
    /// Called after the animated components are linked; does nothing here.
    /// </summary>
    protected virtual void InitAnimPrefabExt(BodyViewModel body)
    {

    }

    /// <summary>
    /// Called for models without usable animation; does nothing here.
    /// </summary>
    protected virtual void InitNullAnimPrefabExt(ResInstance ri)
    {

    }

    /// <summary>
    /// Turns a JSON object of named lists into event lists keyed by name, and returns null when the
    /// input is not a JSON object. A value that is not a list, or whose list fails to load, is left
    /// out, so an empty object gives an empty dictionary.
    /// </summary>
    Dictionary<string, List<ModelAnimEvtModel>> LoadEvtCfg(object json)
    {
        var jsonObj = json as Dictionary<string, object>;
        if (jsonObj == null)
        {
            return null;
        }

        var evts = new Dictionary<string, List<ModelAnimEvtModel>>();
        foreach (var item in jsonObj)
        {
            var evts_ = item.Value as List<object>;
            if (evts_ != null)
            {
                var mt_evts = JsonCfgsLoader.LoadList<ModelAnimEvtModel>(evts_, CfgService.gModelAnimEvtModelJsonCfgLoader.key);
                if (mt_evts != null)
                {
                    evts.Add(item.Key, mt_evts);
                }
            }
        }
        return evts;
    }

    /// <summary>
    /// Returns null when the input is not a JSON object; "anim_evts" is parsed separately because
    /// its value is a keyed map of lists.
    /// </summary>
    ModelCfgModel LoadModelCfg(object json)
    {
        ModelCfgModel cfg = null;
        var jsonObj = json as Dictionary<string, object>;
        if (jsonObj != null)
        {
            cfg = JsonCfgsLoader.Load<ModelCfgModel>(jsonObj, CfgService.gModelCfgModelJsonCfgLoader.key);
            if (jsonObj.ContainsKey("anim_evts"))
            {
                cfg.animEvts = LoadEvtCfg(jsonObj["anim_evts"]);
            }
        }
        return cfg;
    }

    ModelCfgModel LoadModelCfg()
    {
        // A missing file logs an error and returns a default config at once, so the realPrefabName
        // override at the end does not apply.
        var jsonObj = ResourcesService.LoadJsonCfg(pool.prefabName);
        if (jsonObj == null)
        {
            Debug.LogError("Can't load json cfg: " + pool.prefabName);
            return new ModelCfgModel();
        }

        var cfg = LoadModelCfg(jsonObj);

        if (cfg != null)
        {
            if (!string.IsNullOrEmpty(cfg.parentTempCfgPath))
            {
                // Only one level of template is resolved; the template's own parentTempCfgPath is
                // not followed.
                jsonObj = ResourcesService.LoadJsonCfg("Config/JsonCfg/Actor/" + cfg.parentTempCfgPath);
                cfg.parentTempCfg = LoadModelCfg(jsonObj);
                if (cfg.parentTempCfg != null)
                {
                    // Scales multiply: for example, own 1.5 and template 2 give 3.
                    cfg.scale *= cfg.parentTempCfg.scale;

                    if (string.IsNullOrEmpty(cfg.modelPath))
                    {
                        cfg.modelPath = cfg.parentTempCfg.modelPath;
                    }
                    // Unlike modelPath, these fields always come from the template and replace
                    // whatever the child config set.
                    cfg.nodes = cfg.parentTempCfg.nodes;
                    cfg.seats = cfg.parentTempCfg.seats;
                    cfg.animClips = cfg.parentTempCfg.animClips;
                    cfg.animIdles = cfg.parentTempCfg.animIdles;
                    cfg.soundRates = cfg.parentTempCfg.soundRates;
                    cfg.animEvts = cfg.parentTempCfg.animEvts;
                }
            }
        }
        else
        {
            cfg = new ModelCfgModel();
        }

        // A non-empty realPrefabName on the pool wins over any model path from the config.
        cfg.modelPath = !string.IsNullOrEmpty(pool.realPrefabName) ? pool.realPrefabName : cfg.modelPath;

        return cfg;
    }

    void InitModelAnimPath(ModelCfgModel cfg)
    {
        if (cfg == null || string.IsNullOrEmpty(cfg.modelPath))
        {
            return;
        }
        // Clips are expected in an Animation folder next to the model, so "A/B/body" gives
        // "A/B/Animation/".
        cfg.animPath = Path.GetDirectoryName(cfg.modelPath);
        cfg.animPath = cfg.animPath + "/" + "Animation/";
    }

    AudioSource LoadAS(Transform parent, float h)
    {
        if (gPrefab == null)
        {
            gPrefab = ResourcesService.Load("RolePrefab/BodyAudioSrc", null, false);
        }
        // Placed at 80% of the config height, so a height of 2 puts it at local y 1.6.
        var go = GoHelper.Instantiate(gPrefab, parent, new Vector3(0, h * 0.8f, 0));

        return go.GetComponent<AudioSource>();
    }

    void InitPrefab(ModelCfgModel cfg, List<AnimationClip> acs)
    {
        var go = CreatePrefab();
        var inst = go.AddComponent<ResInstance>();
        var anim = go.GetComponent<Animation>();
        // The animated branch needs an Animation component plus either built-in clips or a
        // non-null list, and an empty list still takes this branch.
        if (anim != null && (anim.GetClipCount() > 0 || acs != null))
        {
            if (acs != null && acs.Count > 0)
            {
                for (int i = 0, imax = acs.Count; i < imax; ++i)
                {
                    var ac = acs[i];
                    if (ac != null)
                    {
                        anim.AddClip(ac, ac.name);
                    }
                }
                // LoadAnimAssets never adds nulls, so the first entry becomes the default clip.
                // Sample applies its pose immediately instead of waiting for the next animation
                // update.
                anim.clip = acs[0];
                anim.Play(acs[0].name, PlayMode.StopAll);
                anim.Sample();
            }
            // Keeps animating when off screen and leaves starting clips to code rather than to the
            // component.
            anim.cullingType = AnimationCullingType.AlwaysAnimate;
            anim.playAutomatically = false;

            var resPrefab = go.AddComponent<BodyPrefab>();
            var animAction = go.AddComponent<AnimAction>();
            var animEvent = go.AddComponent<AnimEvent>();
            var animState = go.AddComponent<AnimState>();
            var bodyViewModel = go.AddComponent<BodyViewModel>();
            AudioSource audioSrc = LoadAS(go.transform, cfg.height);

            resPrefab.inst = inst;
            resPrefab.anim = anim;
            resPrefab.cfg = cfg;
            inst.resPrefab = resPrefab;
            bodyViewModel.bodyPrefab = resPrefab;
            bodyViewModel.resInst = inst;
            animState.anim = anim;
            animEvent.anim = anim;
            animAction.anim = anim;
            animState.animEvent = animEvent;
            animState.animAction = animAction;
            animAction.animState = animState;
            bodyViewModel.audioSrc = audioSrc;
            bodyViewModel.animState = animState;
            bodyViewModel.animEvent = animEvent;
            bodyViewModel.animAction = animAction;

            InitAnimPrefabExt(bodyViewModel);
        }
        else
        {
            var resPrefab = go.AddComponent<ResPrefab>();

            inst.pool = pool;
            inst.resPrefab = resPrefab;
            resPrefab.inst = inst;

            InitNullAnimPrefabExt(inst);
        }


        // Both branches finish by initialising the instance as a body and then registering it with
        // the pool. An exception earlier in this method leaves the pool without a prefab.
        inst.pool = pool;
        inst._InitPrefab(ResInstance.ResInstType.body);
        pool._SetPrefab(inst);
    }

    public override void Load()
    {
        ModelCfgModel cfg = LoadModelCfg();

        InitModelAnimPath(cfg);

        List<AssetBundleInfo> ais = new List<AssetBundleInfo>();
        UnityEngine.Object asset = null;
        if (cfg != null && !string.IsNullOrEmpty(cfg.modelPath))
        {
            asset = ResourcesService.Load<GameObject>(cfg.modelPath, ais, true);
            pool._SetAsset(asset, ais);
        }
        // A failed or skipped model load clears both the asset and the prefab on the pool, and
        // nothing more is built.
        if (pool.asset == null)
        {
            ais.Clear();
            pool._SetAsset(null, null);
            pool._SetPrefab(null);
        }

        if (pool.asset != null)
        {
            List<AnimationClip> acs = null;

            if (cfg.animClips != null && cfg.animClips.Count > 0)
            {
                acs = new List<AnimationClip>();
                LoadAnimAssets(cfg, acs);
            }

            // Build failures are logged rather than thrown.
            try
            {
                InitPrefab(cfg, acs);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }
    }

    public override IEnumerator LoadAsync()
    {
        ModelCfgModel cfg = null;

        // Config errors are logged and leave cfg null, which skips the model load below.
        try
        {
            cfg = LoadModelCfg();
            InitModelAnimPath(cfg);
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }

        if (cfg != null && !string.IsNullOrEmpty(cfg.modelPath))
        {
            // Unlike Load, no bundle list is passed here; the checks below read the outcome from
            // pool.asset.
            yield return LoadAssetAsync<GameObject>(cfg.modelPath, true);
        }
        if (pool.asset == null)
        {
            pool._SetAsset(null, null);
            pool._SetPrefab(null);
        }

        if (pool.asset != null)
        {
            List<AnimationClip> acs = null;

            if (cfg.animClips != null && cfg.animClips.Count > 0)
            {
                acs = new List<AnimationClip>();
                LoadAnimAssets(cfg, acs);
            }

            try
            {
                InitPrefab(cfg, acs);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }
    }

    /// <summary>
    /// Clips come only from the preload cache, looked up by each entry's animPath. Clips that are
    /// not cached are skipped, so the list can be shorter than cfg.animClips or empty.
    /// </summary>
    private void LoadAnimAssets(ModelCfgModel cfg, List<AnimationClip> acs)
    {
        for (int i = 0, imax = cfg.animClips.Count; i < imax; ++i)
        {
            var mt_anim = cfg.animClips[i];
            AnimationClip ac = null;

            ac = ResourcesService.GetPreloadFromCache<AnimationClip>(mt_anim.animPath);
            if (ac != null)
            {
                acs.Add(ac);
            }
        }
    }
}
