/*
 * Provides static, lazily loaded configuration components, and reacts to configuration pushed from
 * the server. Each getter instantiates its prefab under this service's transform on first use, so
 * the ConstantService singleton must exist before any getter runs. When updated config files
 * finish loading, onUpdatedCfgLoaded destroys the existing instances and reloads them from the
 * same paths. Awake initializes the shader property IDs in PropertyConst and subscribes to server
 * config pushes. OnDestroy unsubscribes from them. From a push, only the "extra_config" table and
 * its "extra_skill" key are acted on.
 */
using GameS2CSprotoType;
using MiniJSON;
using UnityEngine;
using System.Collections.Generic;

public class ConstantService : Singleton<ConstantService> , IServiceUpdatedCfg
{
    #region 定义
    /// <summary>
    /// Cached instances, null until their getter or onUpdatedCfgLoaded loads them.
    /// </summary>
    private static ZoneObjectServiceConst mZoneObjectCfg;
    private static OptimizeGC mGcCfg;
    private static UIDefCfg mUiDefCfg;
    private static WelfareConst mWelfareConst;
    private static TargetConst mTargetConst;
    private static WorldBossConst mWorldBossConst;
    private static NPCDialogConst mNpcDialogConst;
    private static GoblinConst mGoblinConst;
    private static CommonConst mCommonConst;
    private static MarriageConst mMarriageConst;

    /// <summary>
    /// Loads the "LocalConfig/Constant" prefab the first time it is read, parents it under the
    /// service, and returns that same instance on every later read.
    /// </summary>
    public static ZoneObjectServiceConst zoneObjectCfg
    {
        get
        {
            if (mZoneObjectCfg == null)
            {
                mZoneObjectCfg = ResourcesService.LoadAndInstance<ZoneObjectServiceConst>("LocalConfig/Constant", Singleton<ConstantService>.instance.transform);
            }
            return mZoneObjectCfg;
        }
    }

    /// <summary>
    /// gcCfg loads lazily like the others. It is not reloaded in onUpdatedCfgLoaded, so an already
    /// loaded instance stays as it is.
    /// </summary>
    public static OptimizeGC gcCfg
    {
        get
        {
            if (mGcCfg == null)
            {
                mGcCfg = ResourcesService.LoadAndInstance<OptimizeGC>("LocalConfig/GCCfg", Singleton<ConstantService>.instance.transform);
            }
            return mGcCfg;
        }
    }

    /// <summary>
    /// Uses LoadUIAndInstance instead of LoadAndInstance, the only getter here that does.
    /// </summary>
    public static UIDefCfg uiDefCfg
    {
        get
        {
            if (mUiDefCfg == null)
            {
                mUiDefCfg = ResourcesService.LoadUIAndInstance<UIDefCfg>("LocalConfig/UIDefCfg", Singleton<ConstantService>.instance.transform);
            }
            return mUiDefCfg;
        }
    }

    public static WelfareConst welfareConst
    {
        get
        {
            if (mWelfareConst == null)
            {
                mWelfareConst = ResourcesService.LoadAndInstance<WelfareConst>("LocalConfig/WelfareConst", Singleton<ConstantService>.instance.transform);
            }
            return mWelfareConst;
        }
    }

    public static TargetConst targetConst
    {
        get
        {
            if (mTargetConst == null)
            {
                mTargetConst = ResourcesService.LoadAndInstance<TargetConst>("LocalConfig/TargetConst", Singleton<ConstantService>.instance.transform);
            }
            return mTargetConst;
        }
    }

    public static WorldBossConst worldBossConst
    {
        get
        {
            if (mWorldBossConst == null)
            {
                mWorldBossConst = ResourcesService.LoadAndInstance<WorldBossConst>("LocalConfig/WorldBossConst", Singleton<ConstantService>.instance.transform);
            }
            return mWorldBossConst;
        }
    }

    public static NPCDialogConst npcDialogConst
    {
        get
        {
            if (mNpcDialogConst == null)
            {
                mNpcDialogConst = ResourcesService.LoadAndInstance<NPCDialogConst>("LocalConfig/NPCDialogConst", Singleton<ConstantService>.instance.transform);
            }
            return mNpcDialogConst;
        }
    }

    public static GoblinConst goblinConst
    {
        get
        {
            if (mGoblinConst == null)
            {
                mGoblinConst = ResourcesService.LoadAndInstance<GoblinConst>("LocalConfig/GoblinConst", Singleton<ConstantService>.instance.transform);
            }
            return mGoblinConst;
        }
    }

    public static CommonConst commonConst
    {
        get
        {
            if (mCommonConst == null)
            {
                mCommonConst = ResourcesService.LoadAndInstance<CommonConst>("LocalConfig/CommonConst", Singleton<ConstantService>.instance.transform);
            }
            return mCommonConst;
        }
    }

    public static MarriageConst marriageConst
    {
        get
        {
            if (mMarriageConst == null)
            {
                mMarriageConst = ResourcesService.LoadAndInstance<MarriageConst>("LocalConfig/MarriageConst", Singleton<ConstantService>.instance.transform);
            }
            return mMarriageConst;
        }
    }

    #endregion

    /// <summary>
    /// PropertyConst.Init runs here, so shader property IDs are filled in when this service wakes.
    /// </summary>
    void Awake()
    {
        PropertyConst.Init();

        EventService.GSPushEvents.OnUpdateCfg += OnUpdateOperataionCfg;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateCfg -= OnUpdateOperataionCfg;
    }

    /// <summary>
    /// Other tables and pushes without a list are ignored. Each list entry is a JSON string, and
    /// entries that do not deserialize to an object are skipped. Every key of every object is
    /// passed to UpdateCfg in order, so a key repeated in later entries is applied again.
    /// </summary>
    void OnUpdateOperataionCfg(game_s2c_update_cfg.request request)
    {
        if (request.table_name != "extra_config")
            return;

        if (!request.HasList)
            return;

        for (int i = 0, imax = request.list.Count; i < imax; ++i)
        {
            var dic = Json.Deserialize(request.list[i]) as Dictionary<string, object>;
            if (dic != null)
            {
                foreach (var data in dic)
                {
                    UpdateCfg(data.Key, data.Value);
                }
            }
        }
    }

    /// <summary>
    /// Only "extra_skill" is handled, and its value is expected to be a JSON array; all other keys
    /// are ignored.
    /// </summary>
    private void UpdateCfg(string key, object value)
    {
        switch (key)
        {
            case "extra_skill":
                var list = value as List<object>;
                SkillService.CreateClientSkill(list);
                break;
        }
    }

    /// <summary>
    /// For each config, the old instance's GameObject is destroyed before its replacement is
    /// loaded, so the statics always point at the new instance. Unlike the getters, this method
    /// parents to its own transform.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        if (mZoneObjectCfg != null)
            GameObject.Destroy(mZoneObjectCfg.gameObject);

        mZoneObjectCfg = ResourcesService.LoadAndInstance<ZoneObjectServiceConst>("LocalConfig/Constant", transform);

        if (mUiDefCfg != null)
            GameObject.Destroy(mUiDefCfg.gameObject);

        mUiDefCfg = ResourcesService.LoadUIAndInstance<UIDefCfg>("LocalConfig/UIDefCfg", transform);

        if (mWelfareConst != null)
            GameObject.Destroy(mWelfareConst.gameObject);

        mWelfareConst = ResourcesService.LoadAndInstance<WelfareConst>("LocalConfig/WelfareConst", transform);

        if (mTargetConst != null)
            GameObject.Destroy(mTargetConst.gameObject);

        mTargetConst = ResourcesService.LoadAndInstance<TargetConst>("LocalConfig/TargetConst", transform);

        if (mWorldBossConst != null)
            GameObject.Destroy(mWorldBossConst.gameObject);

        mWorldBossConst = ResourcesService.LoadAndInstance<WorldBossConst>("LocalConfig/WorldBossConst", transform);

        if (mNpcDialogConst != null)
            GameObject.Destroy(mNpcDialogConst.gameObject);

        mNpcDialogConst = ResourcesService.LoadAndInstance<NPCDialogConst>("LocalConfig/NPCDialogConst", transform);

        // 地鼠
        if (mGoblinConst != null)
            GameObject.Destroy(mGoblinConst.gameObject);

        mGoblinConst = ResourcesService.LoadAndInstance<GoblinConst>("LocalConfig/GoblinConst", transform);

        // common
        if (mCommonConst != null)
            GameObject.Destroy(mCommonConst.gameObject);

        mCommonConst = ResourcesService.LoadAndInstance<CommonConst>("LocalConfig/CommonConst", transform);

        // marriage
        if (mMarriageConst != null)
            GameObject.Destroy(mMarriageConst.gameObject);

        mMarriageConst = ResourcesService.LoadAndInstance<MarriageConst>("LocalConfig/MarriageConst", transform);
    }
}
