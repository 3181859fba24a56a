/*
 * Creates the global tips model and feeds it from several sources. Player level changes add tips
 * for open activities, server boss-list pushes add or remove boss-count tips, and the AddTips
 * overloads let other code add invite, news and boss tips. Each overload prepares a TipsModel
 * (config row, parent, text fields), reloads its config, then routes it to a group in
 * GlobalTipsModel, most often the fixed-boss group. Event handlers are hooked in Awake and
 * unhooked in OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameS2CSprotoType;

public class TipsService : Singleton<TipsService> 
{
	
    public static GlobalTipsModel globalTips = null;

    public static TipsModelSet gTipSet = SetService.gTipsModelSet;

    /// <summary>
    /// Maps boss activity types 12, 13 and 14 to tips config indexes 7, 8 and 9 for
    /// UpdateFixedBossList.
    /// </summary>
    static Hashtable table = new Hashtable(3);

    /// <summary>
    /// The "|" + param last appended to each boss-go tip's commands, keyed by tips id.
    /// </summary>
    static Dictionary<int, string> appendedParams = new Dictionary<int, string>();

    void Awake()
    {
        globalTips = SetService.CreateGlobalModel<GlobalTipsModel>();

        //info_change_level
        ZoneObjectService.OnSelfLvChangeEvt += onPlayerLevelChanged;
        EventService.GSPushEvents.OnActivityBossList += UpdateFixedBossList;
        // table is static and Hashtable.Add throws on an existing key, so SetHash may run only
        // once per process.
        SetHash();
    }

    void OnDestroy()
    {
        ZoneObjectService.OnSelfLvChangeEvt -= onPlayerLevelChanged;
        EventService.GSPushEvents.OnActivityBossList -= UpdateFixedBossList;
    }

    private static void SetHash()
    {
        table.Add(12, 7);
        table.Add(13, 8);
        table.Add(14, 9);
    }

    private static int GetHash(int bossType)
    {
        // Types not in the table return 0, which UpdateFixedBossList treats as having no boss tip.
        if (!table.Contains(bossType))
        {
            return 0;
        }
        return (int)table[bossType];
    }

    private void onPlayerLevelChanged()
    {
        List<PlayerActivityModel> activities = ActivityService.activityModelSet.FindAllModel(x => x.isFromNet);
        if (activities == null)
        {
            return;
        }
        foreach (PlayerActivityModel activity in activities)
        {
            // Only server-sourced activities in state 1 that reach their show level are handled.
            // Matching types add a fixed-boss tip (group 3), and types 12 to 14 instead ask
            // FixedPointBossService for the boss list.
            if (activity.mState == 1 && activity.isReachShowLevel)
            {
                switch (activity.type)
                {
                    case 8:
                        AddTips(activity, 40030003, 3);
                        break;
                    case 10:
                        AddTips(activity, 40030015, 3);
                        break;
                    case 21:
                        AddTips(activity, 40030016, 3);
                        break;
                    case 16:
                        AddTips(activity, 40030017, 3);
                        break;
                    case 5:
                        AddTips(activity, 40030018, 3);
                        break;
                    case 12:
                    case 13:
                    case 14:
                        Singleton<FixedPointBossService>.instance.QuestFixedBossList(activity.type);
                        break;
                    default:
                        break;
                }
            }
        }
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllTipsModel(gTipSet);
    }

   
    /// <summary>
    /// 初始进入界面调用添加tips
    /// </summary>
    public static void AddTips(ModelBase parent, int cfgId, int type)
    {
        TipsModel tips = SetService.FindElseCreateTipsModel(cfgId, cfgId);
        tips.parent = parent;
        tips._LoadedCfg();
        tips.IsClick = false;

        // Type 1 goes to group 1; every other type goes to the fixed-boss list, whose duplicate
        // rules live in AddFixedBossTips.
        if (type == 1)
        {
            globalTips.AddTips(tips, type);
        }
        else
        {
            globalTips.AddFixedBossTips(tips);
        }
    }

    public static void AddTips(LiteModelBase parent, int cfg = 0)
    {

        // Each call builds a new object, so repeated calls stack separate tips in group 1 and
        // FirstTip shows the newest.
        TipsModel tips = new TipsModel();

        CfgService.gTipsModelCSVCfgLoader.FillModelByEntryIndex(tips, cfg);

        tips.liteParent = parent;

        tips._LoadedCfg();

        globalTips.AddTips(tips, 1);
    }

    /// <summary>
    /// 改变提示姓名
    /// </summary>
    /// <param name="m"></param>
    /// <param name="nameId"></param>
    public static void AddTips(TipsModel m, string nameId)
    {
        m.name = nameId;
        m._LoadedCfg();
        globalTips.AddFixedBossTips(m);
    }

    /// <summary>
    /// 添加小队,帮派入侵
    /// </summary>
    /// <param name="TipsType"></param>
    /// <param name="invitorName"></param>
    /// <param name="gangName"></param>
    /// <param name="invitorUid"></param>
    /// <param name="gangUid"></param>
    public static void AddTips(int TipsType, string invitorName, string gangName, string invitorUid, string gangUid)
    {
        TipsModel tips = new TipsModel();

        CfgService.gTipsModelCSVCfgLoader.FillModelByEntryIndex(tips, TipsType);

        // Invite tips carry the inviter in name and the gang details in their own fields, and land
        // in group 2.
        tips.name = invitorName;
        tips.gangName = gangName;
        tips.gangUid = gangUid;
        tips.inviteUid = invitorUid;
        tips._LoadedCfg();
        globalTips.AddTips(tips, 2);
    }

    /// <summary>
    /// boss前往提示，地图传文件名，联盟争夺战传文件名和地点
    /// </summary>
    /// <param name="tipsId">Tips identifier.</param>
    /// <param name="param">Parameter.</param>
    public static void AddTips(int tipsId, string param)
    {
        TipsModel tips = SetService.FindElseCreateTipsModel(tipsId, tipsId);
        // The param is appended to the commands, separated by "|", before the config is reloaded.
        // A param appended by an earlier call is taken off first.
        string last;
        // For example, a clickCmd of "a|x" with "|x" stored becomes "a" and then "a|y" for param
        // "y". If the stored suffix is no longer at the end, nothing is removed.
        if (appendedParams.TryGetValue(tipsId, out last) && tips.clickCmd != null && tips.clickCmd.EndsWith(last, StringComparison.Ordinal))
        {
            tips.clickCmd = tips.clickCmd.Substring(0, tips.clickCmd.Length - last.Length);
        }
        string suffix = "|" + param;
        tips.clickCmd += suffix;
        appendedParams[tipsId] = suffix;
        tips._LoadedCfg();
        tips.IsClick = false;
        globalTips.AddFixedBossTips(tips);
    }

    public static void AddTips(TipsModel model, List<string> param)
    {
        // Layout by length: 8 or more items give a position from param[0] and param[1], a map from
        // param[2], and dynamicParam as param[3] onward joined by commas. 3 to 7 items give an
        // activity from param[0] and a position from param[1] and param[2]. Exactly 2 give an
        // activity and a plain position. 0 or 1 leave the text fields unchanged.
        if (param.Count > 7)
        {
            model.gangPos = TextService.GetTextModelFinalText(292158, new List<object>{ UtilityService.Fmt.ParseXString(param[0]), UtilityService.Fmt.ParseXString(param[1])});
            model.mapName = UtilityService.Fmt.ParseXString(param[2]);
            model.dynamicParam = param[3];
            for (int i = 4; i < param.Count; i ++)
            {
                model.dynamicParam += "," + param[i];
            }
        }
        else if (param.Count > 2)
        {
            model.gangPos = TextService.GetTextModelFinalText(292158, new List<object>{ UtilityService.Fmt.ParseXString(param[1]), UtilityService.Fmt.ParseXString(param[2])});
            model.activity = UtilityService.Fmt.ParseXString(param[0]);
        }
        else if (param.Count > 1)
        {
            model.gangPos = UtilityService.Fmt.ParseXString(param[1]);
            model.activity = UtilityService.Fmt.ParseXString(param[0]);
        }
        model._LoadedCfg();

        model.IsClick = false;
        model.showMove = true;
        globalTips.AddFixedBossTips(model);
    }

    /// <summary>
    /// 通过表中获得matchstart，boss，pvp(type)
    /// </summary>
    /// <param name="cfgId">Cfg identifier.</param>
    /// <param name="count">Count.</param>
    public static void AddTips(int cfgId, int count)
    {
        TipsModel tips = SetService.FindElseCreateTipsModel(cfgId, cfgId);
        tips._LoadedCfg();
        tips.IsClick = false;
        tips.totalBossCount = count;
        // Type 2 tips track a boss count: a nonzero count adds or updates the fixed-boss entry,
        // and zero removes the entry with the same bossType. Other types go to the group numbered
        // by tipsType, where groups 5 and 6 may renumber totalBossCount.
        if (tips.tipsType == 2)
        { 
            if (count != 0)
            {
                globalTips.AddFixedBossTips(tips);
            }
            else
            {
                globalTips.RemoveFixedBossTip(tips.bossType);
            }
        }
        else
        {
            globalTips.AddTips(tips, tips.tipsType);
        }
    }

    public static void AddTips(TipsModel tips)
    {
        tips._LoadedCfg();
        globalTips.AddFixedBossTips(tips);
    }

    private void UpdateFixedBossList(game_s2c_activity_boss_list.request request)
    {
        Debug.Log("update boss count  " + (int)request.boss_left_count + "    activity type  " + request.activity_type );
        PlayerActivityModel activity = ActivityService.GetActivityByType((int)request.activity_type);

        // Acts only for an activity that is open to the player, whose type is in the table, and
        // when the push carries a boss count. For example, type 13 reads the tips id at config
        // index 8 and passes boss_left_count.
        if (activity != null && activity.isOpenForSelf && request.HasBoss_left_count && GetHash((int)request.activity_type) != 0)
        {
            int tipsid = CfgService.gTipsModelCSVCfgLoader.GetidByIndex(GetHash((int)request.activity_type), 0);
            AddTips(tipsid, (int)request.boss_left_count);
        }
    }

    private void onReturnToLogin()
    {
        globalTips.onReturnToLogin();
    }
}
