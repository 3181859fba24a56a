/*
 * Config-driven UI Spine animation. Once the config is loaded, it parses the begin and end
 * animation lists, loads the language-specific prefab under LanguageService.resRootPath, and finds
 * the prefab's SkeletonAnimation and a UISpineInUIPanel on itself or a parent. SetState(true)
 * shows the object and queues the begin animations. SetState(false) queues the end animations and
 * hides the object either at once or after endTime. Update hides the object when a timed phase
 * passes mPlayTime, and ChangeLanguage reloads the prefab and replays the last animation set.
 */
using Spine.Unity;
using System;
using System.Collections.Generic;
using UnityEngine;
using Spine;
using Event = Spine.Event;

/// <summary>
/// Spine模型--UI版本
/// </summary>
[CSVModelAttribute("conf_cli_widgets_spines", LoadTime.launchAndUpdated)]
public class UISpineModel : UIViewModelBase
{
    [ModelField("respath")]
    public string resPath;
    /// <summary>
    /// 动画名字
    /// 用；分割
    /// </summary>
    [ModelField("animation_name")]
    public string animationName;
    [ModelField("begin_anims")]
    public string beginAnims;
    [ModelField("end_anims")]
    public string endAnims;
    /// <summary>
    /// 启动Spine播放的时间
    /// </summary>
    [ModelField("play_time")]
    public float playTime;
    [ModelField("end_time")]
    public float endTime;
    /// <summary>
    /// 开始时到初始化状态
    /// </summary>
    [ModelField("begin_to_setup")]
    public bool beginToSetup;
    /// <summary>
    /// 停止之后到初始化状态
    /// </summary>
    [ModelField("end_to_setup")]
    public bool endToSetup;

    UISpineInUIPanel spineInPanel;
    /// <summary>
    /// Seconds in the current timed phase; while it is above zero, Update hides the object when
    /// mPlayTime is reached.
    /// </summary>
    float continueTime;
    public bool isPlaying { get { return TimerService.Now < mPlayTime; } }
    DateTime mPlayTime;
    /// <summary>
    /// Set by the first enable or by SetState; after that, OnEnable no longer starts the begin
    /// animations.
    /// </summary>
    bool isDirty;
    Dictionary<string, bool> mBeginAnimDic = new Dictionary<string, bool>();
    Dictionary<string, bool> mEndAnimDic = new Dictionary<string, bool>();
    private SkeletonAnimation mSA;
    /// <summary>
    /// Separators for the animation lists: ';' goes between entries and '.' goes between a name and
    /// its loop flag.
    /// </summary>
    char[] mNameSpes = new char[] { ';' };
    char[] mParamSpes = new char[] { '.' };
    private Dictionary<string, bool> mPlayingAnimDic;
    private bool mSetToSetupPose;
    GameObject mEffectGo;
    private TrackEntry mLastEntry;
    List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();
    protected override void Awake()
    {
        base.Awake();
        var spineLanguageView = gameObject.AddComponent<SpineLanguageView>();
        spineLanguageView.spineModel = this;
        if (cfgId != 0) CfgService.FillUISpineModel(this, cfgId);
    }

    protected override void OnDestroy()
    {
        Final();

        Destroy(mEffectGo);
        AssetBundleService.DecAssetBundles(mABIs);
        base.OnDestroy();
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        FillDic();
        ChangeLanguageInner();
    }

    void ChangeLanguageInner()
    {
        mSA = null;
        Destroy(mEffectGo);
        // The previous prefab and its asset bundles are released before the new language's prefab
        // loads.
        AssetBundleService.DecAssetBundles(mABIs);
        if (string.IsNullOrEmpty(resPath)) return;
        string path = LanguageService.resRootPath + resPath;
        var prefab = ResourcesService.Load<GameObject>(path, mABIs, false);
        // If there is no prefab for this path, the model stays without a skeleton, so Play does
        // nothing.
        if (prefab == null) return;
        mEffectGo = UIService.AddObject(gameObject, prefab);
        spineInPanel = GetComponent<UISpineInUIPanel>();
        if (spineInPanel == null)
            spineInPanel = GetComponentInParent<UISpineInUIPanel>();
        mSA = mEffectGo.GetComponentInChildren<SkeletonAnimation>();
        Init();
    }

    void Final()
    {
        if (spineInPanel != null)
        {
            spineInPanel.FinalByClient();
        }
    }

    void Init()
    {
        if (spineInPanel != null)
        {
            spineInPanel.InitByClient();
        }
    }

    void OnEnable()
    {
        if (!cfgIsLoaded) return;

        if (!isDirty)
        {
            isDirty = true;
            AddPlayTime();
            // Only the first enable after the config loads starts the begin animations
            // automatically.
            Play(mBeginAnimDic, beginToSetup);
        }
    }

    void Update()
    {
        // A playTime of 2 hides the object 2 seconds after the begin animations start; a time of 0
        // leaves continueTime at 0, so the object is never hidden here.
        if (continueTime > 0 && TimerService.Now >= mPlayTime)
        {
            continueTime = 0;
            NGUITools.SetActive(gameObject, false);
        }
    }

    void Play(Dictionary<string, bool> animDic, bool setToSetupPose = true)
    {
        // Stored so that ChangeLanguage can replay the same set on the reloaded skeleton.
        mPlayingAnimDic = animDic;
        mSetToSetupPose = setToSetupPose;
        if (mSA != null && mSA.skeleton != null && mSA.AnimationState != null)
        {
            mSA.AnimationState.ClearTracks();
            if (setToSetupPose) mSA.skeleton.SetToSetupPose();
            foreach (var kv in animDic)
            {
                // Each entry is queued one after another on track 0 with no extra delay, and its
                // bool is passed as the loop flag.
                mSA.AnimationState.AddAnimation(0, kv.Key, kv.Value, 0);
            }
        }
    }

    /// <summary>
    /// 自然显示/隐
    /// </summary>
    public void SetState(bool value)
    {
        isDirty = true;
        if (value)
        {
            AddPlayTime();
            NGUITools.SetActive(gameObject, true);
            Play(mBeginAnimDic, beginToSetup);
        }
        else
        {
            AddEndTime();
            Play(mEndAnimDic, endToSetup);
            // With an endTime of 0 the object hides at once; otherwise Update hides it after
            // endTime seconds.
            if (endTime <= 0)
            {
                NGUITools.SetActive(gameObject, false);
            }
        }
    }

    void AddPlayTime()
    {
        continueTime = playTime;
        mPlayTime = TimerService.Now.AddSeconds(playTime);
    }

    void AddEndTime()
    {
        continueTime = endTime;
        mPlayTime = TimerService.Now.AddSeconds(endTime);
    }

    void FillDic()
    {
        // Entries take the form name.loop and are split by ';', so open.false;idle.true gives open
        // with loop false, then idle with loop true; entries without exactly two parts are
        // skipped.
        var beginList = beginAnims.SplitToList<string>(mNameSpes, StringSplitOptions.RemoveEmptyEntries);
        var endList = endAnims.SplitToList<string>(mNameSpes, StringSplitOptions.RemoveEmptyEntries);
        mBeginAnimDic = new Dictionary<string, bool>();
        for (int i = 0, imax = beginList.Count; i < imax; i++)
        {
            var list = beginList[i].SplitToList<string>(mParamSpes, StringSplitOptions.RemoveEmptyEntries);
            if (list.Count == 2)
            {
                // A repeated animation name makes Dictionary.Add throw.
                mBeginAnimDic.Add(list[0], list[1].CastTo<bool>());
            }
        }

        mEndAnimDic = new Dictionary<string, bool>();
        for (int i = 0, imax = endList.Count; i < imax; i++)
        {
            var list = endList[i].SplitToList<string>(mParamSpes, StringSplitOptions.RemoveEmptyEntries);
            if (list.Count == 2)
            {
                mEndAnimDic.Add(list[0], list[1].CastTo<bool>());
            }
        }
    }

    void state_Event(TrackEntry state, Event e)
    {
        Debug.Log("SpineEvent: " + e.data);
        // Spine events are routed to their handlers by name, and other names are ignored.
        switch (e.Data.Name)
        {
            case "EvtUIParticle": EvtUIParticle(e); break;
            case "EvtSound": EvtSound(e); break;
            case "EvtAnimEnd": EvtAnimEnd(e); break;
            case "EvtEnd": EvtEnd(e); break;
            default: break;
        }
    }

    void EvtUIParticle(Event e)
    {
    }

    void EvtSound(Event e)
    {
    }
    void EvtAnimEnd(Event e)
    {
    }

    void EvtEnd(Event e)
    {
    }

    public void ChangeLanguage()
    {
        ChangeLanguageInner();
        // Replays only when a set was played before and the new prefab has a skeleton.
        if (mSA != null && mPlayingAnimDic != null)
        {
            Play(mPlayingAnimDic, mSetToSetupPose);
        }
    }
}
