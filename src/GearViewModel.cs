/*
 * Attaches configuration-driven animation events to a gear's animation clips and handles those
 * events by driving the gear model, spawning and recycling pooled particles, and playing sounds.
 * On Start it loads a JSON config from jsonCfgPath, reads the clips from the animator's
 * controller, and rewrites each configured clip's events. Event handlers are matched by the
 * configured function name. mGear decides which gear handler actually acts, and mParticles tracks
 * the particles spawned here so that they can later be removed by path.
 */
using System.Collections.Generic;
using UnityEngine;

public class GearViewModel : ViewModelBase
{

#region FIELD

    public string jsonCfgPath;
    public Animator animator;
    public AudioSource audioSource;
    public GearModelBase mGear;

    AnimationClip[] clips;
    GearCfgModel cfg;

    /// <summary>
    /// Spawned particles stay in this list until EvtRemoveParticle recycles them by prefab name.
    /// </summary>
    List<ResInstance> mParticles = new List<ResInstance>();

#endregion

#region MONO

    void Start()
    {
        if (GetComponent<SceneAudioView>() == null)
        {
            gameObject.AddComponent<SceneAudioView>();
        }

        // clips and cfg must both be set before InitEvent, which reads both.
        clips = animator.runtimeAnimatorController.animationClips;
        cfg = LoadModelCfg();

        InitEvent();
    }

#endregion

#region INNER

    void InitEvent()
    {
        for (int i = 0, length = clips.Length; i < length; i++)
        {
            List<GearAnimModel> animEvts;
            // A clip is skipped when the config has no event map, has no entry for the clip's
            // name, or that entry is null, so the clip keeps its existing events.
            if (cfg.animEvts == null || !cfg.animEvts.TryGetValue(clips[i].name, out animEvts) || animEvts == null)
            {
                continue;
            }
            List<AnimationEvent> evts = new List<AnimationEvent>();
            for (int j = 0, length1 = animEvts.Count; j < length1; j++)
            {
                GearAnimModel animEvt = animEvts[j];
                if (string.IsNullOrEmpty(animEvt.func))
                {
                    continue;
                }
                AnimationEvent evt = new AnimationEvent();
                // Config times are fractions of the clip length. For example, time 0.5 on a
                // 2-second clip fires at 1s, and time 1.5 is clamped to 1 and fires at 2s.
                evt.time = Mathf.Clamp(animEvt.time, 0f, 1f) * clips[i].length;
                evt.functionName = animEvt.func;
                evt.intParameter = animEvt.iParam;
                evt.floatParameter = animEvt.fParam;
                evt.stringParameter = animEvt.sParam;
                evts.Add(evt);
            }

            // This replaces all existing events on the clip, so an entry whose items all lack func
            // leaves the clip with no events.
            clips[i].events = evts.ToArray();
        }
    }

    void EvtGearChange()
    {
        // This acts only for a multi-state gear. EvtGearPlay acts only for a one-state gear.
        if (mGear != null && mGear.mGearType == GearModelBase.GearType.mulState)
        {
            MulStateGearModel model = mGear as MulStateGearModel;
            model.UpdateState();
        }
    }

    void EvtGearPlay()
    {
        if (mGear != null && mGear.mGearType == GearModelBase.GearType.oneState)
        {
            OneStateGearModel model = mGear as OneStateGearModel;
            model.ExecuteCmds();
        }
    }

    void EvtInitGear()
    {
        if (mGear != null)
        {
            mGear.InitGear();
        }
    }

    ResInstance RequestParticles(string particlePath)
    {
        var res = PoolService.RequestParticles(particlePath, this);
        return res;
    }

    void EvtParticleWorld(string particlePath)
    {
        var res = RequestParticles(particlePath);
        if (res != null)
        {
            res.Bind(transform);
            res.SetLayer(gameObject.layer);
            res.SetActive(true);
            mParticles.Add(res);
        }
    }

    void EvtRemoveParticle(string particlePath)
    {
        // Every tracked particle whose prefab name equals the path is removed, not just the first.
        var resArr = mParticles.FindAll(x => x.pool.prefabName.Equals(particlePath));
        for (int i = 0, length = resArr.Count; i < length; i++)
        {
            var res = resArr[i];
            // The particle leaves the list even when its gameObject is already gone, and only live
            // objects are recycled.
            mParticles.Remove(res);
            if (res != null && res.gameObject != null)
            {
                res.Recycle(true, true);
            }
        }
    }

    void EvtEnd(float blendTime)
    {
    }

    void EvtGearSound(string soundPath)
    {
        // Sounds are dropped entirely while the effect option is off.
        if (!LocalDataService.gGameOption.playEffect)
        {
            return;
        }
        if (string.IsNullOrEmpty(soundPath))
        {
            return;
        }
        var res = PoolService.RequestAudio(soundPath);
        if (res != null)
        {
            var clip = res.asAudioClipAsset;
            if (clip != null)
            {
                audioSource.PlayOneShot(clip);
            }
        }
    }

#endregion

#region OUTER

    public void SetAnimInteger(string stateName, int id)
    {
        animator.SetInteger(stateName, id);
    }

    public void PlayAnimation(string stateName)
    {
        animator.Play(stateName);
    }

    public void InitAnimation(string stateName)
    {
        // -1 resets the named integer parameter.
        animator.SetInteger(stateName, -1);
    }

    GearCfgModel LoadModelCfg()
    {
        var result = ResourcesService.LoadJsonCfg(jsonCfgPath);
        if (result == null)
        {
            // A missing config yields an empty model, so InitEvent finds no event map.
            return new GearCfgModel();
        }

        GearCfgModel model = null;
        Dictionary<string, object> dict = result as Dictionary<string, object>;
        if (dict != null)
        {
            model = JsonCfgsLoader.Load<GearCfgModel>(dict, CfgService.gGearCfgModelJsonCfgLoader.key);
            // The AnimEvts section is parsed separately into per-clip lists.
            if (dict.ContainsKey("AnimEvts"))
            {
                model.animEvts = LoadEvtCfg(dict["AnimEvts"]);
            }
        }

        return model;
    }

    Dictionary<string, List<GearAnimModel>> LoadEvtCfg(object json)
    {
        Dictionary<string, List<GearAnimModel>> result = new Dictionary<string, List<GearAnimModel>>();

        Dictionary<string, object> dict = json as Dictionary<string, object>;
        if (dict == null)
        {
            return result;
        }

        foreach (var item in dict)
        {
            // A value that is not a list is passed on as null, and any clip whose list loads as
            // null is left out.
            List<object> list = item.Value as List<object>;
            List<GearAnimModel> ls = JsonCfgsLoader.LoadList<GearAnimModel>(list, CfgService.gGearAnimModelJsonCfgLoader.key);
            if (ls != null)
            {
                result.Add(item.Key, ls);
            }
        }
        return result;
    }

#endregion

}
