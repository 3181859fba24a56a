/*
 * Activity config row that also carries live state from the server. DoCfgLoaded parses the goto,
 * team and per-career command lists, the rewards, the notice and operation goto models, the
 * quality definition and the VIP count list. SetByNetData then copies whichever fields an
 * activity_info message has, works out the days until opening, triggers type-specific follow-ups
 * (boss list requests, delayed tips or battle list requests) and notifies listeners. The Execute
 * methods run configured commands through CmdService and share one static executor across all
 * activities. Properties derive open state, filter group, readiness and VIP-adjusted count limits
 * from these fields.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

[InstModel("conf_cli_activity_activity", typeof(int), true)]
public class PlayerActivityModel : ModelBase
{
    [ModelField("activity_table")]
    public int activityTab;
    [ModelField("switch")]
    public int activitySwitch;
    [ModelField("open_level")]
    public int openLevel;
    [ModelField("open_type")]
    public int openType; //１.开服前x(level)天。2.开服x（level）天以后
    [ModelField("showLevel")]
    public int showLevel;
    [ModelField("isTeam")]
    public int teamId;
    [ModelField("isInList")]
    public bool isInList;
    [ModelField("quality_icon")]
    public int qualityIcon;
    [ModelField("readyTips")]
    public string readyTips;
    [ModelField("readyTimes")]
    public int readyTimes;
    [ModelField("is_forenotice")]
    public bool isForenotice; // 是否每天提前x分钟通知
    [ModelField("is_time_limit")]
    public bool isTimeLimit;  //是否是限时活动
    public bool is_open_notice;
    [ModelField("open_time_desc")]
    public int openTimeDescId;
    [TextField("openTimeDescId")]
    public TextModel openTimeDescTxt;
    [ModelField("active_point")]
    public int activePoint;
    [ModelField("item_id")]
    public int itemId;
    [ModelField("activity_count")]
    public int activityCountLimit;

    [ModelField("activity_count_list")]
    public string activity_count_list;           //VIP参与活动的数量显示
    public List<int> vipActivityMaxList;

    [ModelField("reward")]
    public string rewards;
    [ModelField("is_recommend")]
    public bool isRecommend; //是否推荐
    [ModelField("goto_cmd")]
    public string gotoCmds;
    [ModelField("shortTarget_des")]
    public int shortTarget_des; //今日目标所需的描述Id
    [ModelField("goto_cmd_career_0")]
    public string gotoCmdCareer0;
    [ModelField("goto_cmd_career_1")]
    public string gotoCmdCareer1;
    [ModelField("goto_cmd_career_2")]
    public string gotoCmdCareer2;
    [ModelField("goto_cmd_career_3")]
    public string gotoCmdCareer3;
    [ModelField("goto_cmd_career_4")]
    public string gotoCmdCareer4;
    [ModelField("refresh_cycle")]
    public int refreshCycle;
    [ModelField("activity_form")]
    public int activityFormId;
    [ModelField("type")]
    public int type;
    [TextField("activityFormId")]
    public TextModel activityFormTxt;
    [ModelField("max_active")]
    public int maxActive;
    [ModelField("team_cmd")]
    public string teamGotoCmd;
    [ModelField("team_target")]
    public int teamTargetId;
    [ModelField("notice_cmd")]
    public int noticeCmdId;
    [ModelField("reachLv_RedPoint")]
    public bool reachLvRedPoint;
    [ModelField("show_red")]
    public bool showRed;

    [ModelField("consumeId")]
    public int consumeId;
    [ModelField("package_timesId")]
    public int package_timesId;
    [ModelField("consume_prefab")]
    public string consume_prefab;           // 消耗券
    [ModelField("sort")]
    public int sort_weight;

    [ModelField("is_show_limiticon")]
    public bool isShowIcon;
    [ModelField("tag_icon")]
    public int tagIcon;

    /// <summary>
    /// tagIcon values 1, 2 and 3 each turn on one of these three flags; any other value turns on
    /// none.
    /// </summary>
    public bool recommendIcon { get { return tagIcon == 1; } }
    public bool xianshiIcon { get { return tagIcon == 2; } }
    public bool zhouchangIcon { get { return tagIcon == 3; } }

    //下面的为副本快速获取Id
    [ModelField("operation_goto")]
    public int operationGotoId;

    //Net数据
    public bool isFromNet;
    /// <summary>
    /// Set by SetByNetData when a message carries a status that differs from mState. It gates the
    /// one-off tips and battle list requests.
    /// </summary>
    public bool isStateChanged;
    public int finishCount;
    //次数列表显领取倒计时剩余天数
    public int remainDaysOpenActivity;
    //是否是当日开启活动
    public bool isOpenAtToday;

    /// <summary>
    /// Cached by GetModelNotOpenState, and kept at its last value once the remaining time reaches 0
    /// or less.
    /// </summary>
    public OpenState mLimitActivityState = OpenState.WaitToReady;

    //筛选类型，0进行中，１未开启，２已超时
    public int filterType
    {
        // Checked in order. Opened today, time-limited and level reached gives 1. Not opened today
        // or level too low gives 2. Everything else gives 0, which means opened today, level
        // reached and not time-limited.
        get
        {
            if (isOpenAtToday == true && isTimeLimit == true && isOpenForSelf == true)
            {
                return 1;
            }
            else if (isOpenAtToday == false || isOpenForSelf == false)
            {
                return 2;
            }
            else  //(isOpenAtToday == true)
            {
                return 0;
            }
        }
    }

    private GotoModel operationGoto;
    private GotoModel noticeCmd;

    /// 品质颜文件模型
    public QualityDef qualityDef;

    private List<ItemInfoModel> mRewardList;

    private List<CmdBaseModel> mGotoCmds;
    private List<CmdBaseModel> mTeamGotoCmds;

    private List<CmdBaseModel> mGotoCmdsCareer0;
    private List<CmdBaseModel> mGotoCmdsCareer1;
    private List<CmdBaseModel> mGotoCmdsCareer2;
    private List<CmdBaseModel> mGotoCmdsCareer3;
    private List<CmdBaseModel> mGotoCmdsCareer4;

    public List<ItemInfoModel> rewardList
    {
        get
        {
            return mRewardList;
        }
    }

    /// <summary>
    /// Shared by every instance, so running any activity's commands first hands the previous
    /// activity's executor to RemoveParallelCmdExecutor.
    /// </summary>
    static private BaseCmdExecutor gCmdExecutor;

    public OpenState GetModelNotOpenState
    {
        get
        {
            // Example with readyTimes 10: 900 s remaining is over 600, so WaitToReady; 300 s gives
            // Ready; 0 or less keeps the previous state.
            long remain = TimerService.GetRemaintimeByValidtime(openTime);

            if (remain > readyTimes * 60)
            {
                mLimitActivityState = OpenState.WaitToReady;
            }
            else if (remain > 0 && remain <= readyTimes * 60)
            {
                mLimitActivityState = OpenState.Ready;
            }

            return mLimitActivityState;
        }
    }

    /// <summary>
    /// 是否处于限制开启的准备阶段
    /// </summary>
    public bool IsLimitReadyState
    {
        get
        {
            return GetModelNotOpenState == OpenState.Ready;
        }
    }

    /// <summary>
    /// 获取剩余时间(秒)
    /// </summary>
    public long GetRemainTime()
    {
        // openTime is set only when a net message carries max_count, so it reads 0 before that.
        return TimerService.GetRemaintimeByValidtime(openTime);
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The Execute methods check each of these lists for null and empty before running it.
        mGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmds);
        mTeamGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(teamGotoCmd);

        mGotoCmdsCareer0 = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdCareer0);
        mGotoCmdsCareer1 = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdCareer1);
        mGotoCmdsCareer2 = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdCareer2);
        mGotoCmdsCareer3 = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdCareer3);
        mGotoCmdsCareer4 = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdCareer4);

        MathHelper.ParseItemStr(rewards, out mRewardList);

        if (noticeCmdId > 0)
        {
            noticeCmd = SetService.FindElseCreateGotoModel(noticeCmdId, noticeCmdId);
        }

        if (operationGotoId > 0)
        {
            operationGoto = SetService.FindElseCreateGotoModel(operationGotoId, operationGotoId);
        }

        qualityDef = SetService.FindElseCreateQualityDef(qualityIcon, qualityIcon);

        // A VIP level beyond this list's length uses its last entry in ActivityMaxCountAddVip.
        vipActivityMaxList = MathHelper.ParseNumList(activity_count_list, ';');
    }

    public void ExecuteTeamCmds()
    {
        if (mTeamGotoCmds != null && mTeamGotoCmds.Count > 0)
        {
            CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
            gCmdExecutor = CmdService.ExecuteParallelCmds(mTeamGotoCmds);
        }
    }

    /// <summary>
    /// The shared goto list takes priority when it has commands. Otherwise selfCareer 1 to 5 picks
    /// career lists 0 to 4, so career 3 runs gotoCmdCareer2. Any other career, or an empty chosen
    /// list, runs nothing and leaves gCmdExecutor untouched.
    /// </summary>
    public void ExecuteCmds()
    {
        if (mGotoCmds != null && mGotoCmds.Count > 0)
        {
            CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
            gCmdExecutor = CmdService.ExecuteParallelCmds(mGotoCmds);
        }
        else
        {
            List<CmdBaseModel> runcmds = null;
            switch (ZoneObjectService.selfCareer)
            {
                case 1:
                    runcmds = mGotoCmdsCareer0;
                    break;
                case 2:
                    runcmds = mGotoCmdsCareer1;
                    break;
                case 3:
                    runcmds = mGotoCmdsCareer2;
                    break;
                case 4:
                    runcmds = mGotoCmdsCareer3;
                    break;
                case 5:
                    runcmds = mGotoCmdsCareer4;
                    break;
            }
            if (runcmds != null && runcmds.Count > 0)
            {
                CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
                gCmdExecutor = CmdService.ExecuteParallelCmds(runcmds);
            }
        }
    }

    public void ExecuteNoticeCmd()
    {
        // Null when notice_cmd was 0 or less at load, in which case nothing happens.
        if (noticeCmd != null)
        {
            noticeCmd.Excute();
        }
    }

    public void ExecuteOperationGoto()
    {
        // Same guard, for operation_goto.
        if (operationGoto != null)
        {
            operationGoto.Excute();
        }
    }

    /// <summary>
    /// Each field is applied only if the message has it, so a partial update keeps the older
    /// values.
    /// </summary>
    public void SetByNetData(GameSprotoType.activity_info datum)
    {
        if (datum.HasStatus)
        {
            // Comparing before assigning mState is what produces isStateChanged; a changed status
            // also resets clicked.
            if (mState != datum.status)
            {
                this.clicked = false;
                this.isStateChanged = true;
            }
            else
            {
                this.isStateChanged = false;
            }

            mState = (int)datum.status;
        }
        if (datum.HasOpen_time)
        {
            openTimeStr = datum.open_time;
            // The item count is refreshed together with the open time; UpdateCount does the same
            // on demand.
            curMaxCount = PackageService.GetItemCountById(itemId, itemBindType.all, true);
        }
        if (datum.HasGeted_active)
        {
            getedActive = (int)datum.geted_active;
        }
        if (datum.HasUsed_count)
        {
            usedCount = (int)datum.used_count;
        }
        if (datum.HasMax_count)
        {
            maxCount = (int)datum.max_count;
            // begin_time is read here only when max_count is present, and it feeds the ready-state
            // timing.
            openTime = datum.begin_time;
        }
        if (datum.HasFinish_count)
        {
            finishCount = (int)datum.finish_count;
        }
        if (datum.HasIs_today)
        {
            isOpenAtToday = datum.is_today;
        }
        // Only for activities not open today. If the remaining seconds are fewer than the seconds
        // to midnight, the result is 0 days; otherwise it is whole days, with a minimum of 1.
        // Example at 20000 s before midnight: 10000 s gives 0; 50000 s divides to 0 and becomes 1;
        // 100000 s gives 1.
        if (datum.HasBegin_time && isOpenAtToday == false)
        {
            int value = (int)TimerService.GetRemaintimeByValidtime(datum.begin_time);
            if (value > 0)
            {
                int resetLeftTime = TimerService.GetTotalSecondsToMidnight();
                if (value < resetLeftTime)
                {
                    remainDaysOpenActivity = 0;
                }
                else
                {
                    remainDaysOpenActivity = value / (24 * 3600) == 0 ? 1 : value / (24 * 3600);
                }
            }
        }

        // Type-specific reactions. The tip cases delay the tip by 0.2 s and fire only on the
        // message that changes the status to 1 (open).
        switch (type)
        {
            case 12://离尘之子-菲尼克斯
            case 13://离尘之子-冥狱之鬼
            case 14://离尘之子-拉登傀儡兵
                // Requests the boss list on every update while open and past the show level, not
                // only when the status changes.
                if (mState.Equals(1))
                {
                    if (isReachShowLevel)
                    {
                        Singleton<FixedPointBossService>.instance.QuestFixedBossList(type);
                    }
                }
                break;
            case 21:
                if (isReachShowLevel)
                {
                    if (Singleton<GangService>.instance.isInGang)
                    {
                        if (mState.Equals(1))
                        {
                            if (isStateChanged)
                            {
                                TimerService.AddIntervalEvt(0.2f, (rt) =>
                                {
                                    TipsService.AddTips(this, 40030016, 3);
                                });
                            }
                        }
                    }
                }
                break;
            case 5://百人帮战开始
                if (isReachShowLevel)
                {
                    if (Singleton<GangService>.instance.isInGang)
                    {
                        if (mState.Equals(1))
                        {
                            if (isStateChanged)
                            {
                                TimerService.AddIntervalEvt(0.2f, (rt) =>
                                {
                                    TipsService.AddTips(this, 40030018, 3);
                                });
                            }
                        }
                    }
                }
                break;
            case 8://镖车开启
                if (isReachShowLevel)
                {
                    // ActivityService.isCanQuestBattleList acts as a shared throttle. It is
                    // cleared here and set back by QuestBattleList after 1 s, so another activity
                    // updating within that second skips its request.
                    if (isStateChanged && ActivityService.isCanQuestBattleList)
                    {
                        ActivityService.isCanQuestBattleList = false;
                        this.QuestBattleList();
                    }
                }
                break;
            case 10:
                if (isReachShowLevel)
                {
                    // Type 10 also requires remaining uses, comparing usedCount with the
                    // VIP-adjusted maximum.
                    if (isStateChanged && ActivityService.isCanQuestBattleList && this.usedCount < this.ActivityMaxCountAddVip)
                    {
                        ActivityService.isCanQuestBattleList = false;
                        this.QuestBattleList();
                    }
                }
                break;
            case 16://矩阵开启
                // Unlike cases 5 and 21, this tip needs neither the show level nor gang
                // membership.
                if (mState.Equals(1))
                {
                    if (isStateChanged)
                    {
                        TimerService.AddIntervalEvt(0.2f, (rt) =>
                        {
                            TipsService.AddTips(this, 40030017, 3);
                        });
                    }
                }
                break;
        }
        // Listeners are notified after every message, whether or not any field changed.
        NotifyDatumChange();
    }
    internal void UpdateCount()
    {
        curMaxCount = PackageService.GetItemCountById(itemId, itemBindType.all, true);
    }
    private void QuestBattleList()
    {
        TimerService.AddIntervalEvt(1f, (rt) =>
        {
            ActivityService.isCanQuestBattleList = true;
        });
        GameFacade.QuestBattleList();
    }
    /// <summary>
    /// Package count of itemId across all bind types, refreshed by open-time messages and by
    /// UpdateCount.
    /// </summary>
    public long curMaxCount { get; private set; }

    //开启状态
    public int mState;
    /// <summary>
    /// Status values: 0 not open, 1 open, 2 over, 3 finished.
    /// </summary>
    public bool isNotOpen { get { return mState.Equals(0); } }
    public bool isOpen { get { return mState.Equals(1); } }
    public bool isFinish { get { return mState.Equals(3); } }
    public bool isOver { get { return mState.Equals(2); } }

    public bool isReachShowLevel
    {
        get
        {
            return ZoneObjectService.selfLevel >= showLevel;
        }
    }
    public bool IsInActivityList
    {
        get
        {
            return isInList;
        }
    }
    public bool isOpenForSelf
    {
        get
        {
            return this.openLevel <= ZoneObjectService.selfLevel;
        }
    }
    public string openTimeStr
    {
        get;
        private set;
    }
    public int getedActive
    {
        get;
        private set;
    }
    public int usedCount
    {
        get;
        private set;
    }
    public int maxCount
    {
        get;
        private set;
    }
    public long openTime
    {
        get;
        private set;
    }

    public bool isTeam
    {
        get
        {
            // The isTeam config column is read into teamId, and only the value 1 counts as a team
            // activity.
            return teamId == 1;
        }
    }
    public bool isWeek { get { return refreshCycle.Equals(2); } }

    public int ActivityMaxCountAddVip
    {
        get
        {
            // A VIP level past the list's end uses the last entry. This throws when the list is
            // empty because activity_count_list was unset.
            return this.vipActivityMaxList[Math.Min(ZoneObjectService.selfVipLevel, this.vipActivityMaxList.Count - 1)];
        }
    }
}
