/*
 * Keeps static registries of level objects (triggers, gates, guides, gears, gear teams and
 * strategy triggers) that are added and removed by reference and then driven in bulk by an integer
 * id. Each command method collects every registered object whose id matches with FindAll and calls
 * the same method on each one, so one id can drive several objects at once. A separate list
 * records passed wave ids and raises add and remove events, and static Action fields let other
 * code react to trigger enter and exit and to boss kill info. The strategy section keeps enabled
 * strategy triggers sorted by priority, treats the first as current and runs its commands through
 * CmdService when AssistService.isAuto is set. All state is static, so onReturnToLogin and
 * ClearUnvalidRef are the places that reset or prune it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LevelService : Singleton<LevelService>
{
    #region Wave
    /// <summary>
    /// Ids of waves that have been passed, held without duplicates because AddPassWave checks
    /// Contains before adding.
    /// </summary>
    public static List<int> passWaves = new List<int>();
    public static Action<int> onPassWaveAddEvt;
    public static Action<int> onPassWaveRemoveEvt;

    /// <summary>
    /// Adds the id and raises onPassWaveAddEvt only the first time; adding the same id again
    /// changes nothing and raises no event.
    /// </summary>
    public static void AddPassWave(int id)
    {
        if (passWaves != null && passWaves.Contains(id) == false)
        {
            passWaves.Add(id);
            if (onPassWaveAddEvt != null)
            {
                onPassWaveAddEvt(id);
            }
        }
    }

    /// <summary>
    /// Raises onPassWaveRemoveEvt whenever the list exists, even if the id was not in it, so
    /// subscribers can be notified for ids never added.
    /// </summary>
    public static void RemovePassWave(int id)
    {
        if (passWaves != null)
        {
            passWaves.Remove(id);
            if (onPassWaveRemoveEvt != null)
            {
                onPassWaveRemoveEvt(id);
            }
        }
    }
    #endregion

    #region Trigger
    /// <summary>
    /// Triggers are held by reference and may share a triggerId; AddTrigger does not check for
    /// duplicates, so adding one trigger twice makes every id command reach it twice.
    /// </summary>
    public static List<LevelTriggerBase> mTriggers = new List<LevelTriggerBase>();
    public static Action<int> onEnterTriggerEvt;
    public static Action<int> onExitTriggerEvt;
    public static void AddTrigger(LevelTriggerBase ltvm)
    {
        if (ltvm != null)
        {
            mTriggers.Add(ltvm);
        }
    }
    public static void RemoveTrigger(LevelTriggerBase ltvm)
    {
        if (ltvm != null)
        {
            mTriggers.Remove(ltvm);
        }
    }
    /// <summary>
    /// Works on the fresh list from GetTriggerById rather than on mTriggers itself, so a trigger
    /// that adds or removes itself during EnableTrigger does not disturb the loop.
    /// </summary>
    public static void EnableTrigger(int id)
    {
        List<LevelTriggerBase> ltvms = GetTriggerById(id);
        for (int i = 0; i < ltvms.Count; i++)
        {
            if (ltvms[i] != null)
            {
                ltvms[i].EnableTrigger();
            }
        }
    }
    public static void DisableTrigger(int id)
    {
        List<LevelTriggerBase> ltvms = GetTriggerById(id);
        for (int i = 0; i < ltvms.Count; i++)
        {
            if (ltvms[i] != null)
            {
                ltvms[i].DisableTrigger();
            }
        }
    }
    public static void EnableTriggerView(int id)
    {
        List<LevelTriggerBase> ltvms = GetTriggerById(id);
        for (int i = 0; i < ltvms.Count; i++)
        {
            if (ltvms[i] != null)
            {
                ltvms[i].EnableView();
            }
        }
    }
    public static void DisableTriggerView(int id)
    {
        List<LevelTriggerBase> ltvms = GetTriggerById(id);
        if (ltvms != null)
        {
            for (int i = 0; i < ltvms.Count; i++)
            {
                if (ltvms[i] != null)
                {
                    ltvms[i].DisableView();
                }
            }
        }
    }
    /// <summary>
    /// FindAll always returns a new list, empty when nothing matches, so callers can loop over it
    /// without a null check.
    /// </summary>
    public static List<LevelTriggerBase> GetTriggerById(int id)
    {
        return mTriggers.FindAll(x => x.triggerId == id);
    }
    /// <summary>
    /// Only relays the id to onEnterTriggerEvt subscribers; with none subscribed the call does
    /// nothing.
    /// </summary>
    public static void onEnterTrigger(int id)
    {
        if (onEnterTriggerEvt != null)
        {
            onEnterTriggerEvt(id);
        }
    }
    public static void onExitTrigger(int id)
    {
        if (onExitTriggerEvt != null)
        {
            onExitTriggerEvt(id);
        }
    }
    #endregion

    #region Gate
    /// <summary>
    /// Gates are matched by gateId; every gate sharing an id opens or closes together.
    /// </summary>
    public static List<GateViewModelBase> mGates = new List<GateViewModelBase>();
    public static void AddGate(GateViewModelBase gvm)
    {
        if (gvm != null)
        {
            mGates.Add(gvm);
        }
    }
    public static void RemoveGate(GateViewModelBase gvm)
    {
        if (gvm != null)
        {
            mGates.Remove(gvm);
        }
    }
    /// <summary>
    /// With three gates registered under gateId 5, OpenGate(5) calls OpenGate on all three in
    /// registration order.
    /// </summary>
    public static void OpenGate(int id)
    {
        List<GateViewModelBase> gvms = GetGateById(id);
        for (int i = 0; i < gvms.Count; i++)
        {
            if (gvms[i] != null)
            {
                gvms[i].OpenGate();
            }
        }
    }
    public static void CloseGate(int id)
    {
        List<GateViewModelBase> gvms = GetGateById(id);
        for (int i = 0; i < gvms.Count; i++)
        {
            if (gvms[i] != null)
            {
                gvms[i].CloseGate();
            }
        }
    }
    static List<GateViewModelBase> GetGateById(int id)
    {
        return mGates.FindAll(x => x.gateId == id);
    }
    #endregion

    #region Guide
    /// <summary>
    /// Guides are matched by guideId and, like the other registries, accept duplicates of the same
    /// reference.
    /// </summary>
    public static List<FBGuideViewModel> mGuides = new List<FBGuideViewModel>();
    public static void AddGuide(FBGuideViewModel gvm)
    {
        if (gvm != null)
        {
            mGuides.Add(gvm);
        }
    }
    public static void RemoveGuide(FBGuideViewModel gvm)
    {
        if (gvm != null)
        {
            mGuides.Remove(gvm);
        }
    }
    public static void OpenGuide(int id)
    {
        List<FBGuideViewModel> gvms = GetGuideById(id);
        if (gvms != null)
        {
            for (int i = 0; i < gvms.Count; i++)
            {
                if (gvms[i] != null)
                {
                    gvms[i].OpenGuide();
                }
            }
        }
    }
    public static void CloseGuide(int id)
    {
        List<FBGuideViewModel> gvms = GetGuideById(id);
        for (int i = 0; i < gvms.Count; i++)
        {
            if (gvms[i] != null)
            {
                gvms[i].CloseGuide();
            }
        }
    }
    public static List<FBGuideViewModel> GetGuideById(int id)
    {
        return mGuides.FindAll(x => x.guideId == id);
    }
    #endregion

    #region Gear
    /// <summary>
    /// Gears are matched on their id field; a single id may mix one-state and multi-state gears.
    /// </summary>
    public static List<GearModelBase> mGears = new List<GearModelBase>();
    public static void AddGear(GearModelBase gm)
    {
        if (gm != null)
        {
            mGears.Add(gm);
        }
    }
    public static void RemoveGear(GearModelBase gm)
    {
        if (gm != null)
        {
            mGears.Remove(gm);
        }
    }
    //显示并激活
    public static void ShowGear(int id)
    {
        // Each gear method below takes a snapshot by id and caches its Count as max, which is safe
        // because the snapshot is not changed while looping.
        List<GearModelBase> gmts = GetGearById(id);
        if (gmts != null)
        {
            for (int i = 0, max = gmts.Count; i < max; i++)
            {
                if (gmts[i] != null)
                {
                    gmts[i].ShowGear();
                }
            }
        }
    }
    //隐藏并禁用
    public static void DisappearGear(int id)
    {
        List<GearModelBase> gmts = GetGearById(id);
        if (gmts != null)
        {
            for (int i = 0, max = gmts.Count; i < max; i++)
            {
                if (gmts[i] != null)
                {
                    gmts[i].DisappearGear();
                }
            }
        }
    }
    //应用
    public static void EnableGear(int id)
    {
        List<GearModelBase> gmts = GetGearById(id);
        if (gmts != null)
        {
            for (int i = 0, max = gmts.Count; i < max; i++)
            {
                if (gmts[i] != null)
                {
                    gmts[i].EnableGear();
                }
            }
        }
    }
    //取消
    public static void DisableGear(int id)
    {
        List<GearModelBase> gmts = GetGearById(id);
        if (gmts != null)
        {
            for (int i = 0, max = gmts.Count; i < max; i++)
            {
                if (gmts[i] != null)
                {
                    gmts[i].DisableGear();
                }
            }
        }
    }
    //改变多状态机关状态
    public static void ChangeGearState(int id)
    {
        List<GearModelBase> gmts = GetGearById(id);
        if (gmts != null)
        {
            for (int i = 0, max = gmts.Count; i < max; i++)
            {
                if (gmts[i] != null)
                {
                    // Only multi-state gears react; gears of any other type under this id are
                    // skipped without error.
                    MulStateGearModel msgm = gmts[i] as MulStateGearModel;
                    if (msgm != null)
                    {
                        msgm.ChangeState();
                    }
                }
            }
        }
    }
    //使用单状态机关
    public static void UseGear(int id)
    {
        List<GearModelBase> gmts = GetGearById(id);
        if (gmts != null)
        {
            for (int i = 0, max = gmts.Count; i < max; i++)
            {
                if (gmts[i] != null)
                {
                    // Only one-state gears are played; a multi-state gear under the same id is
                    // ignored here and responds to ChangeGearState instead.
                    OneStateGearModel osgm = gmts[i] as OneStateGearModel;
                    if (osgm != null)
                    {
                        osgm.PlayGear();
                    }
                }
            }
        }
    }
    #endregion

    #region GearTeam
    /// <summary>
    /// Gear teams are matched on their own id field, separate from the ids of the gears in mGears.
    /// </summary>
    public static List<GearTeamModel> mGearTeams = new List<GearTeamModel>();
    public static void AddGearTeam(GearTeamModel gtm)
    {
        if (gtm != null)
        {
            mGearTeams.Add(gtm);
        }
    }
    public static void RemoveGearTeam(GearTeamModel gtm)
    {
        if (gtm != null)
        {
            mGearTeams.Remove(gtm);
        }
    }
    //显示机关团队
    public static void ShowGearTeam(int id)
    {
        List<GearTeamModel> gtm = GetGearTeamById(id);
        if (gtm != null)
        {
            for (int i = 0, max = gtm.Count; i < max; i++)
            {
                if (gtm[i] != null)
                {
                    gtm[i].ShowGearTeam();
                }
            }
        }
    }
    //隐藏机关团队
    public static void DisappearGearTeam(int id)
    {
        List<GearTeamModel> gtm = GetGearTeamById(id);
        if (gtm != null)
        {
            for (int i = 0, max = gtm.Count; i < max; i++)
            {
                if (gtm[i] != null)
                {
                    gtm[i].DisappearGearTeam();
                }
            }
        }
    }
    public static List<GearTeamModel> GetGearTeamById(int id)
    {
        return mGearTeams.FindAll(x => x.id == id);
    }
    /// <summary>
    /// Shared by every gear command above; returns an empty list when no gear has the id.
    /// </summary>
    public static List<GearModelBase> GetGearById(int id)
    {
        return mGears.FindAll(x => x.id == id);
    }
    #endregion

    #region StrategyTrigger

    public static bool protect { get; set; }

    /// <summary>
    /// Read-only view of the flag that SetAutoFight writes and onReturnToLogin resets to false.
    /// </summary>
    public static bool isOpenLevelStrategy
    {
        get
        {
            return mIsOpenLevelStrategy;
        }
    }
    /// <summary>
    /// The enabled strategy with the lowest priority value, recomputed by UpdateCurrStrategy; null
    /// when none are enabled.
    /// </summary>
    public static StrategyTriggerViewModel currStrategy;
    public static List<StrategyTriggerViewModel> strategyTriggers = new List<StrategyTriggerViewModel>();
    /// <summary>
    /// Enabled strategies without duplicates, reordered by priority each time UpdateCurrStrategy
    /// runs.
    /// </summary>
    public static List<StrategyTriggerViewModel> enabledStrategys = new List<StrategyTriggerViewModel>();
    /// <summary>
    /// Refers to the current strategy's mStrategyCmds list and becomes null when no strategy is
    /// enabled.
    /// </summary>
    public static List<CmdBaseModel> currStrategyCmds = new List<CmdBaseModel>();
    private static bool mIsOpenLevelStrategy = false;
    /// <summary>
    /// The parallel executor started by DoCurrStrategy, kept so the next DoCurrStrategy or
    /// DoStrategyDestroy can remove it from CmdService.
    /// </summary>
    private static BaseCmdExecutor cmdExecutor;

    public static void SetAutoFight(bool isOpen)
    {
        mIsOpenLevelStrategy = isOpen;
    }

    /// <summary>
    /// Replaces both strategy lists with new instances rather than clearing them, so any list
    /// obtained earlier keeps its old contents.
    /// </summary>
    public static void InitStrategyList()
    {
        strategyTriggers = new List<StrategyTriggerViewModel>();
        enabledStrategys = new List<StrategyTriggerViewModel>();
        currStrategy = null;
    }

    /// <summary>
    /// Sorts ascending by priority and takes the first element: priorities 3, 1 and 2 make the
    /// strategy with priority 1 current. List.Sort is not stable, so with equal priorities which
    /// one wins is not fixed.
    /// </summary>
    private static void UpdateCurrStrategy()
    {
        if (enabledStrategys.Count > 0)
        {
            enabledStrategys.Sort((StrategyTriggerViewModel x, StrategyTriggerViewModel y) =>
            {
                return x.priority.CompareTo(y.priority);
            });
            currStrategy = enabledStrategys[0];
            currStrategyCmds = currStrategy.mStrategyCmds;
        }
        else
        {
            currStrategy = null;
            currStrategyCmds = null;
        }
    }

    /// <summary>
    /// Always removes any running executor first so two strategies' commands never run side by
    /// side; when auto mode is off nothing new starts.
    /// </summary>
    public static void DoCurrStrategy()
    {
        if (cmdExecutor != null)
        {
            CmdService.RemoveParallelCmdExecutor(cmdExecutor);
        }
        // In auto mode the current commands are started as a parallel executor, the controlled
        // actor's AI protection is cancelled, and the AI thinks once so it acts on the new
        // strategy straight away.
        if (AssistService.isAuto)
        {
            if (currStrategyCmds != null)
            {
                CmdService.RemoveParallelCmdExecutor(cmdExecutor);
                cmdExecutor = CmdService.ExecuteParallelCmds(currStrategyCmds);
            }
            // Each link of the controlled actor chain can be null, so all three are checked before
            // CancelProtectImm is called.
            if (ZoneService.ctrlledActor != null && ZoneService.ctrlledActor.ctrlledActor != null && ZoneService.ctrlledActor.ctrlledActor.ai != null)
            {
                ZoneService.ctrlledActor.ctrlledActor.ai.CancelProtectImm();
            }
            AssistService.AIThinkOneTime();
        }
    }

    /// <summary>
    /// Stops the running commands and clears currStrategy, but enabledStrategys and
    /// currStrategyCmds keep their values until the next UpdateCurrStrategy.
    /// </summary>
    public static void DoStrategyDestroy()
    {
        if (cmdExecutor != null)
        {
            CmdService.RemoveParallelCmdExecutor(cmdExecutor);
        }
        currStrategy = null;
    }

    public static void AddStrategy(StrategyTriggerViewModel stvm)
    {
        if (stvm != null)
        {
            strategyTriggers.Add(stvm);
        }
    }
    public static void RemoveStrategy(StrategyTriggerViewModel stvm)
    {
        if (stvm != null)
        {
            strategyTriggers.Remove(stvm);
        }
    }

    /// <summary>
    /// Recomputes the current strategy even when stvm was already enabled, which also re-sorts the
    /// list after a priority change.
    /// </summary>
    public static void AddEnabledStrategy(StrategyTriggerViewModel stvm)
    {
        if (!enabledStrategys.Contains(stvm))
        {
            enabledStrategys.Add(stvm);
        }
        UpdateCurrStrategy();
    }
    /// <summary>
    /// Removing the last enabled strategy sets both currStrategy and currStrategyCmds to null.
    /// </summary>
    public static void RemoveEnabledStrategy(StrategyTriggerViewModel stvm)
    {
        if (enabledStrategys.Contains(stvm))
        {
            enabledStrategys.Remove(stvm);
        }
        UpdateCurrStrategy();
    }
    /// <summary>
    /// Opens the strategy triggers that share strategyId; only a separate call to
    /// AddEnabledStrategy changes the current strategy.
    /// </summary>
    public static void OpenStrategyTrigger(int id)
    {
        List<StrategyTriggerViewModel> stvms = GetStrategy(id);
        for (int i = 0, max = stvms.Count; i < max; i++)
        {
            if (stvms[i] != null)
            {
                stvms[i].OpenTrigger();
            }
        }
    }
    public static void CloseStrategyTrigger(int id)
    {
        List<StrategyTriggerViewModel> stvms = GetStrategy(id);
        for (int i = 0, max = stvms.Count; i < max; i++)
        {
            if (stvms[i] != null)
            {
                stvms[i].CloseTrigger();
            }
        }
    }
    static List<StrategyTriggerViewModel> GetStrategy(int id)
    {
        return strategyTriggers.FindAll(x => x.strategyId == id);
    }

    #endregion

    #region 战胜信息延迟传出
    /// <summary>
    /// Receives the uid, type and name passed to UpdateBossKillInfo; nothing happens when no
    /// handler is attached.
    /// </summary>
    public static Action<string, int, string> updateBossKillInfoEvts;
    public static void UpdateBossKillInfo(string uid, int type, string name)
    {
        if (updateBossKillInfoEvts != null)
        {
            updateBossKillInfoEvts(uid, type, name);
        }
    }
    #endregion

    #region 野外本读条
    /// <summary>
    /// Written only through SetLastToggleId, so other code can read the last id but cannot set it
    /// directly.
    /// </summary>
    public static int lastToggleId { get; private set; }
    public static void SetLastToggleId(int id)
    {
        lastToggleId = id;
    }
    #endregion

    /// <summary>
    /// Clears every registry and resets the strategy state and auto-fight flag; passWaves is
    /// cleared without raising onPassWaveRemoveEvt, and the event fields keep their subscribers.
    /// </summary>
    void onReturnToLogin()
    {
        if (passWaves != null)
        {
            passWaves.Clear();
        }
        if (mTriggers != null)
        {
            mTriggers.Clear();
        }
        if (mGates != null)
        {
            mGates.Clear();
        }
        if (mGuides != null)
        {
            mGuides.Clear();
        }
        if (mGears != null)
        {
            mGears.Clear();
        }
        if (mGearTeams != null)
        {
            mGearTeams.Clear();
        }
        if (strategyTriggers != null)
        {
            strategyTriggers.Clear();
        }
        if (enabledStrategys != null)
        {
            enabledStrategys.Clear();
        }
        if (currStrategyCmds != null)
        {
            currStrategyCmds.Clear();
        }
        currStrategy = null;
        mIsOpenLevelStrategy = false;
    }

    #region 剔除无效引用
    /// <summary>
    /// Hands the four trigger and wave events to DelegateHelper.ClearNullTarget and each object
    /// registry to CollectionsHelper.ClearUnvalidRefValue; passWaves, updateBossKillInfoEvts and
    /// the strategy fields are not passed.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onPassWaveAddEvt = (Action<int>)DelegateHelper.ClearNullTarget(onPassWaveAddEvt);
        onPassWaveRemoveEvt = (Action<int>)DelegateHelper.ClearNullTarget(onPassWaveRemoveEvt);
        onEnterTriggerEvt = (Action<int>)DelegateHelper.ClearNullTarget(onEnterTriggerEvt);
        onExitTriggerEvt = (Action<int>)DelegateHelper.ClearNullTarget(onExitTriggerEvt);
        CollectionsHelper.ClearUnvalidRefValue<LevelTriggerBase>(mTriggers);
        CollectionsHelper.ClearUnvalidRefValue<GateViewModelBase>(mGates);
        CollectionsHelper.ClearUnvalidRefValue<FBGuideViewModel>(mGuides);
        CollectionsHelper.ClearUnvalidRefValue<GearModelBase>(mGears);
        CollectionsHelper.ClearUnvalidRefValue<GearTeamModel>(mGearTeams);
        CollectionsHelper.ClearUnvalidRefValue<StrategyTriggerViewModel>(strategyTriggers);
        CollectionsHelper.ClearUnvalidRefValue<StrategyTriggerViewModel>(enabledStrategys);
    }
    #endregion
}
