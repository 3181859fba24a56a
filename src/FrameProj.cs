/*
 * Builds the core service components on its own GameObject when Unity wakes it, then checks that
 * object every frame for a parent. Awake adds a fixed list of components and calls
 * AppPlatformSettingSelector.Init partway through. LateUpdate calls AdjustParent, which removes
 * any parent it finds.
 */
using UnityEngine;

public class FrameProj : BaseProj<FrameProj> {
    Transform mTrans;
    public FrameProj()
    { }

    /// <summary>
    /// On an active GameObject, AddComponent runs each new component's Awake immediately, so this
    /// list sets the order they start in. The selector Init runs after HotUpdateService and before
    /// PoolService.
    /// </summary>
    void Awake()
    {
        mTrans = transform;

        gameObject.AddComponent<AppSetting>();
        gameObject.AddComponent<ResourcesService>();
        gameObject.AddComponent<LanguageService>();
        gameObject.AddComponent<TextService>();
        gameObject.AddComponent<AutoTestService>();
        gameObject.AddComponent<CmdLineService>();
        gameObject.AddComponent<DebugerService>();
        gameObject.AddComponent<GMService>();
        gameObject.AddComponent<LogService>();
        gameObject.AddComponent<AssetBundleService>();
        gameObject.AddComponent<HotUpdateService>();
        AppPlatformSettingSelector.Init();
        gameObject.AddComponent<PoolService>();
        gameObject.AddComponent<XLuaService>();
        gameObject.AddComponent<XLuaExtService>();
        gameObject.AddComponent<DeviceService>();
        gameObject.AddComponent<QualityService>();
        gameObject.AddComponent<ParticlesService>();
        gameObject.AddComponent<CfgService>();
        gameObject.AddComponent<SetService>();
        gameObject.AddComponent<LocalDataService>();
        gameObject.AddComponent<GameService>();
        gameObject.AddComponent<GangBattleService>();
        gameObject.AddComponent<GuideService>();
        gameObject.AddComponent<PreLoadService>();
        gameObject.AddComponent<EmotionService>();
    }

    void AdjustParent()
    {
        // A found parent is logged and cleared, and position and scale are reset. The layers are
        // then set again: 11 for the gActorModelSet object, and 12 for the controlled actor when
        // there is one.
        if (mTrans.parent != null)
        {
            Debug.LogError("FrameProj's parent is not null!");
            mTrans.parent = null;
            mTrans.position = Vector3.zero;
            mTrans.localScale = Vector3.one;
            NGUITools.SetLayer(SetService.gActorModelSet.gameObject, 11);
            if (ZoneService.ctrlledActor != null)
            {
                NGUITools.SetLayer(ZoneService.ctrlledActor.gameObject, 12);
            }
        }
    }

    void LateUpdate()
    {
        AdjustParent();
    }
}
