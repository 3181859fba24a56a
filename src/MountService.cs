/*
 * Keeps the client-side state of the player's mounts, holds a separate copy of mount data for
 * another player, and sends mount actions to the server. State lives in static members: the mount
 * equipped as the server knows it (equiptOnSer), the one shown locally (equiptOnLocal), the riding
 * flag, and model sets that mostly come from SetService. Requests go out through GameFacade.
 * Server pushes and request callbacks update the models and raise the static Action events. Config
 * reloads refill both the global sets and the other-player sets created in Awake.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using GameSprotoType;
using GameS2CSprotoType;

/// <summary>
/// 坐骑Service
/// </summary>
#region 坐骑服务
public class MountService : Singleton<MountService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// 坐骑是否已经装备
    /// </summary>
    public static PlayerMountModel equiptOnSer { get; private set; }
    /// <summary>
    /// Set on its own by EquipByLocal, or together with equiptOnSer by EquipBySer; TakeOnLocal
    /// reads it to choose which mount view to show.
    /// </summary>
    public static PlayerMountModel equiptOnLocal { get; private set; }
    /// <summary>
    /// Becomes true only in TakeOnBySer; TakeOffToSer clears it at once without waiting for the
    /// server, and TakeOffBySer and onReturnToLogin clear it too.
    /// </summary>
    public static bool isRiding { get; private set; }

    /// <summary>
    /// These shortcuts go through SetService on every read, so they always return whatever set
    /// SetService holds at that moment.
    /// </summary>
    public static PlayerMountModelSet set { get { return SetService.gPlayerMountModelSet; } }
    public static MountRankModelSet rankSet { get { return SetService.gMountRankModelSet; } }
    public static MountLevelModelSet levelSet { get { return SetService.gMountLevelModelSet; } }
    public static MountFateModelSet fateSet { get { return SetService.gMountFateModelSet; } }
    public static MountMountFateModelSet mountFateSet { get { return SetService.gMountMountFateModelSet; } }
    /// <summary>
    /// Rank data for the local player, created in Awake and updated from the login reply, from push
    /// updates and from rank-up replies.
    /// </summary>
    public static MountCurrRankModel mountCurrRankModel { get; private set; }
    /// <summary>
    /// Rank model for the other player whose data SetOthersMountData loaded last.
    /// </summary>
    public static MountCurrRankModel othersMountCurrRankModle { get; private set; }

    /// <summary>
    /// Kept apart from the player's own global sets, so loading another player's mounts leaves the
    /// player's data untouched.
    /// </summary>
    public static PlayerMountModelSet othersPlayerMountSet { get; private set; }
    public static MountMountFateModelSet othersMountFateSet { get; private set; }
    /// <summary>
    /// Chosen by SetOthersEquipBySer from othersPlayerMountSet; stays null if that set has no model
    /// for the id.
    /// </summary>
    public static PlayerMountModel OthersEquiptOnSer { get; private set; }


    #region 代理
    /// <summary>
    /// 装备坐骑 
    /// </summary>
    public static Action<int> onEquipSerMountChangedEvt;
    /// <summary>
    /// Raised with true by TakeOnBySer and with false by TakeOffBySer.
    /// </summary>
    public static Action<bool> onRideStateChangeEvt;
    /// <summary>
    /// Raised by EquipByLocal, which EquipBySer also calls, so server-side equips fire this event
    /// as well.
    /// </summary>
    public static Action onEquipLocalMountChangedEvt;
    public static Action onMountUpdateEvt;

    #endregion

    #region 生命周期
    void Awake()
    {
        isRiding = false;
        // Two independent rank models: one for the local player and one for whichever other player
        // is being viewed.
        mountCurrRankModel = SetService.CreateGlobalModel<MountCurrRankModel>();
        othersMountCurrRankModle = SetService.CreateGlobalModel<MountCurrRankModel>();
        // The other-player sets are components on new child objects of this service, so they exist
        // only as long as the service does.
        GameObject obj = GoHelper.CreateGameObject(this.transform, "othersPlayerMountSet");
        othersPlayerMountSet = obj.AddComponent<PlayerMountModelSet>();
        GameObject fateObj = GoHelper.CreateGameObject(this.transform, "othersMountFateSet");
        othersMountFateSet = fateObj.AddComponent<MountMountFateModelSet>();
    }

    void Start()
    {
        // Each subscription made here is removed in OnDestroy; keep both lists in step when adding
        // a handler.
        AssistService.onAutoMoveEvts += this.WhenAutoMove;
        EventService.GSPushEvents.OnUpdateMount += UpdateMountLonely;
        EventService.GSPushEvents.OnUpdateMountData += UpdateModelData;
		ZoneObjectService.OnSelfLvChangeEvt += OnSelfLevelChangeEvt;
	}
	void OnDestroy()
	{
        EventService.GSPushEvents.OnUpdateMount -= UpdateMountLonely;
        AssistService.onAutoMoveEvts -= this.WhenAutoMove;
        EventService.GSPushEvents.OnUpdateMountData -= UpdateModelData;
        ZoneObjectService.OnSelfLvChangeEvt -= OnSelfLevelChangeEvt;
    }

    #endregion

    /// <summary>
    /// 实现updatecfg接口 表格更新之后调用这里
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        // Refills every mount set from the freshly loaded tables; the last two calls also refill
        // the other-player sets created in Awake.
        SetService.FillAllPlayerMountModel(SetService.gPlayerMountModelSet);
        SetService.FillAllMountRankModel(SetService.gMountRankModelSet);
        SetService.FillAllMountLevelModel(SetService.gMountLevelModelSet);
        SetService.FillAllMountFateModel(SetService.gMountFateModelSet);
        SetService.FillAllMountMountFateModel(SetService.gMountMountFateModelSet);
        SetService.FillAllMountMountFateModel(MountService.othersMountFateSet);
        SetService.FillAllPlayerMountModel(MountService.othersPlayerMountSet);
    }
    #region 方法 外部调用

    /// <summary>
    /// 登录
    /// </summary>
    /// <param name="isReconnected"></param>
    private void onEnterGame(bool isReconnected)
    {
        // Requests the full mount data; the reply is handled by GetMountData.
        GameFacade.QuestGetMountData(GetMountData);
    }

    private static void OnSelfLevelChangeEvt()
    {
        // Only marks the player's mount set dirty; no mount data is requested or changed.
        set.SetDirty();
    }

    /// <summary>
    /// 查找坐骑
    /// </summary>
    /// <param name="cfgId"></param>
    /// <returns></returns>
    public static PlayerMountModel GetModel(int cfgId)
    {
        return set.GetModel(cfgId);
    }

    /// <summary>
    /// 查找坐骑
    /// </summary>
    /// <param name="cfgId"></param>
    /// <returns></returns>
    public static PlayerMountModel GetOthersModel(int cfgId)
    {
        return MountService.othersPlayerMountSet.GetModel(cfgId);
    }

    /// <summary>
    /// 获取坐骑
    /// </summary>
    /// <returns></returns>
    public static List<PlayerMountModel> GetAllModels()
    {
        return MountService.@set.GetAllModels();
    }

    public static List<PlayerMountModel> GetAllOthersModels()
    {
        return MountService.othersPlayerMountSet.GetAllModels();
    }

    #region 装备坐骑

    /// <summary>
    /// 本地装备坐骑
    /// </summary>
    public static void EquipByLocal(PlayerMountModel mount)
    {
        // Changes only the local choice; equiptOnSer and the server are untouched, and the
        // character's view does not change until TakeOnLocal runs.
        equiptOnLocal = mount;

        if (onEquipLocalMountChangedEvt != null)
        {
            onEquipLocalMountChangedEvt();
        }
    }

    /// <summary>
    /// 服务器端装备坐骑
    /// </summary>
    /// <param name="mount"></param>
    public static void EquipBySer(PlayerMountModel mount)
    {
        // Applies a server-confirmed mount. Both the server and local choices are set, the local
        // event fires inside EquipByLocal, and then the server event fires with the mount's cfgId,
        // or 0 when the mount is null.
        equiptOnSer = mount;
        EquipByLocal(mount);

        if (onEquipSerMountChangedEvt != null)
        {
            onEquipSerMountChangedEvt((mount == null) ? 0 : mount.cfgId);
        }
    }

    /// <summary>
    /// 服务器端装备坐骑
    /// </summary>
    /// <param name="cfgId"></param>
    public static void EquipBySer(int cfgId)
    {
        // If the set returns null for cfgId, both equipped mounts are cleared and 0 is reported.
        EquipBySer(GetModel(cfgId));
    }

    /// <summary>
    /// 服务器端装备坐骑
    /// </summary>
    /// <param name="cfgId"></param>
    public static void SetOthersEquipBySer(int cfgId)
    {
        MountService.OthersEquiptOnSer = GetOthersEquipBySer(cfgId);
    }

    public static PlayerMountModel GetOthersEquipBySer(int cfgId)
    {
        return MountService.GetOthersModel(cfgId);
    }

    /// <summary>
    /// 向服务器请求装备坐骑
    /// </summary>
    /// <param name="mount"></param>
    public static void EquipToSer(PlayerMountModel mount)
    {
        // equiptOnSer is set before any server reply. Only a real change dismounts the character
        // locally and sends the request, with the new cfgId or 0 when unequipping. Choosing the
        // same mount again sends nothing.
        bool isChanged = equiptOnSer != mount;
        equiptOnSer = mount;
        if (isChanged)
        {
            TakeOffLocal();
            GameFacade.QuestSetRideMount((equiptOnSer == null) ? 0 : equiptOnSer.cfgId);
        }
    }

    /// <summary>
    ///  本地上坐骑
    /// </summary>
    public static void TakeOnLocal()
    {
        if (ZoneService.ctrlledRole != null)
        {
            // A null local mount gives id 0, and the last argument is true only for a positive id.
            // For example, a local mount with cfgId 12 leads to ChangeMountView(12, 0, true).
            int cfgId = (equiptOnLocal == null) ? 0 : equiptOnLocal.cfgId;
            ZoneService.ctrlledRole.ChangeMountView(cfgId, 0, (cfgId > 0) ? true : false);
        }
    }

    ///<summary>
    ///本地下坐骑
    ///</summary>
    public static void TakeOffLocal()
    {
        if (ZoneService.ctrlledRole != null)
        {
            // Passes id 0, the same value TakeOnLocal uses when no mount is chosen.
            ZoneService.ctrlledRole.ChangeMountView(0, 0, true);
        }
    }

    /// <summary>
    /// 向服务器请求上坐骑
    /// </summary>
    public static void TakeOnToSer()
    {
        // Only sends the request; isRiding and the view are left alone here, and TakeOnBySer is
        // what sets them.
        GameFacade.QuestMountRide(0);
    }

    /// <summary>
    /// 向服务器请求下坐骑
    /// </summary>
    public static void TakeOffToSer()
    {
        // Unlike riding, dismounting updates the view and isRiding immediately, before the server
        // answers.
        TakeOffLocal();
        GameFacade.QuestMountTakeOff();
        isRiding = false;
    }

    /// <summary>
    /// 服务器端广播上坐骑
    /// </summary>
    public static void TakeOnBySer()
    {
        // With no server-equipped mount this is ignored, so isRiding stays false and no event
        // fires.
        if (equiptOnSer != null)
        {
            TakeOnLocal();
            isRiding = true;

            if (onRideStateChangeEvt != null)
            {
                onRideStateChangeEvt(true);
            }
        }
    }

    /// <summary>
    /// 服务器端广播下坐骑
    /// </summary>
    public static void TakeOffBySer()
    {
        TakeOffLocal();
        isRiding = false;

        if (onRideStateChangeEvt != null)
        {
            onRideStateChangeEvt(false);
        }
    }

    /// <summary>
    /// 自动上最后一次上的坐骑
    /// </summary>
    public static bool TakeOnLastToSer()
    {
        //没有装备坐骑
        if (equiptOnSer == null)
        {
            // This is the only path that returns false, after showing a hint; every other path
            // returns true.
            string hintStr = SysDefService.GetTextStrById(ConstantService.commonConst.notEquiptMountInfo);
            UIDefWinService.ShowPopHint(hintStr, Color.white);
            return false;
        }

        //不可上坐骑地图
        if (GameService.currMap != null && !GameService.currMap.is_can_ride)
        {
            // On maps that forbid riding, nothing is sent, but the method still returns true.
            return true;
        }

        //处于骑乘状态 则下坐骑
        if (isRiding)
        {
            // Works as a toggle: calling it while riding dismounts.
            TakeOffToSer();
            return true;
        }

        //非骑乘状态上坐骑
        TakeOnToSer();
        return true;
    }
    #endregion

    #region 解锁 逻辑层产物

    /// <summary>
    /// 解锁级数
    /// </summary>
    /// <param name="mount"></param>
    public static void UnLock(PlayerMountModel mount)
    {
        if (mount == null)
        {
            return;
        }

        // A confirm string with exactly two comma-separated parts shows a cost dialog first. The
        // first part is converted to an int and passed to ShowCostConfirm. The second part is
        // parsed as an item list whose first entry is shown as the cost.
        if (mount != null && !string.IsNullOrEmpty(mount.showConfirmWinStr))
        {
            string[] str = mount.showConfirmWinStr.Split(',');
            if (str.Length == 2)
            {
                List<ItemInfoModel> costList = null;
                MathHelper.ParseItemStr(str[1], out costList);
                // If the parsed cost list is empty, the code falls through to the direct request
                // below.
                if (costList.Count > 0)
                {
                    List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
                    btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, ConstantService.commonConst.cancelTxtId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
                    btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, ConstantService.commonConst.mountUnlockTxtId, WindowModel.ModalResult.mrOK));
                    UIDefWinService.ShowCostConfirm(MathHelper.TransStrToInt(str[0]), costList[0],
                        () =>
                        {
                            // In this branch the unlock request is sent only from the dialog's
                            // confirm callback.
                            GameFacade.QuestMountUnlock(mount.cfgId, 0);
                        }, null, 0, btnList);
                    return;
                }
            }
        }

        // Reached when there is no confirm string, when it does not split into two parts, or when
        // it yields no cost; the unlock is then requested without a dialog.
        GameFacade.QuestMountUnlock(mount.cfgId, 0);
    }

    /// <summary>
    /// 请求提升阶级
    /// </summary>
    /// <param name="isOneKey"></param>
    public static void LevelUpMountRank(bool isOneKey)
    {
        // The reply arrives in LevelUpMountRankCB, which writes the new rank into
        // mountCurrRankModel.
        GameFacade.QuestLevelUpMountRank(isOneKey, LevelUpMountRankCB);
    }

    private bool NeedRide()
    {
        // Auto-ride needs all of these at once: a server-equipped mount, not riding already,
        // auto-move active, and a current map that allows riding.
        return equiptOnSer != null && !isRiding && AssistService.isAutoMove && GameService.currMap != null && GameService.currMap.is_can_ride;
    }

    /// <summary>
    /// 自动骑坐骑处理
    /// </summary>
    private void WhenAutoMove()
    {
        // CancelInvoke with no argument stops every pending Invoke on this component, so each
        // auto-move event restarts the check from scratch.
        CancelInvoke();

        if (NeedRide())
        {
            // Checks once per second, starting one second after the auto-move event.
            InvokeRepeating("OnAutoRide", 1f, 1f);
        }
    }

    private void OnAutoRide()
    {
        // Polling stops as soon as the conditions fail, for example when auto-move ends or the
        // player is already riding.
        if (!NeedRide())
        {
            CancelInvoke();
            return;
        }

        // While the controlled actor is fighting or performing, polling continues and the ride
        // waits for a later tick.
        if (ZoneService.ctrlledActor != null && !ZoneService.ctrlledActor.isFighting && !ZoneService.ctrlledActor.isPerforming)
        {
            TakeOnLastToSer();
            // At most one ride request is sent per auto-move; polling ends right after it.
            CancelInvoke();
        }
    }
    #endregion

    #region 协议处理
    /// <summary>
    /// 获取本地坐骑信息
    /// </summary>
    /// <param name="list"></param>
    private static void UpdateModels(List<mountply> list)
    {
        if (list == null)
        {
            return;
        }

        // Each entry goes through UpdateModel, which only touches models that already exist; the
        // set is notified once, after the whole list.
        for (int i = 0; i < list.Count; i++)
        {
            UpdateModel(list[i]);
        }

        SetService.gPlayerMountModelSet.NotifyDataChange();
    }

    /// <summary>
    /// Same loop as UpdateModels, but against the other-player set and without a NotifyDataChange
    /// call.
    /// </summary>
    private static void UpdateOthersModels(List<mountply> list)
    {
        if (list == null)
        {
            return;
        }

        for (int i = 0; i < list.Count; i++)
        {
            UpdateOthersModel(list[i]);
        }
    }

    private static void UpdateMountLonely(game_s2c_update_mount.request request)
    {
        // A single-mount push updates the model but does not call NotifyDataChange on the set.
        if (request.HasMount)
        {
            UpdateModel(request.mount);
        }
    }

    /// <summary>
    /// 修改本地坐骑信息
    /// </summary>
    /// <param name="data"></param>
    public static void UpdateModel(mountply data)
    {
        if (data == null)
        {
            return;
        }

        // The server id is cast to int and used as the config id; when the lookup returns null,
        // the data is dropped and no model is added.
        PlayerMountModel model = GetModel((int)data.id);
        if (model != null)
        {
            model.UpdateDatum(data);
        }
    }

    /// <summary>
    /// 修改他人坐骑信息
    /// </summary>
    /// <param name="data"></param>
    public static void UpdateOthersModel(mountply data)
    {
        if (data == null)
        {
            return;
        }

        PlayerMountModel model = GetOthersModel((int)data.id);
        if (model != null)
        {
            model.UpdateDatum(data);
        }
    }

    private static void UpdateModelData(game_s2c_update_mount_data.request request)
    {
        if (MountService.mountCurrRankModel != null)
        {
            MountService.mountCurrRankModel.UpdateRank(request);
        }
    }

    /// <summary>
    /// 通过协议获取坐骑数据list
    /// </summary>
    /// <param name="data"></param>
    private static void GetMountData(mount_data data)
    {
        // Handles the full mount reply in order: rank first, then mounts, then fate levels.
        if (MountService.mountCurrRankModel != null)
        {
            MountService.mountCurrRankModel.UpdateRank(data);
        }

        if (data.HasMount_box)
        {
            UpdateModels(data.mount_box);
        }

        // Fate entries are matched by id in the fate set, and unknown ids are skipped; the set is
        // notified once, after the loop.
        if (data.HasFate_box)
        {
            for (int i = 0; i < data.fate_box.Count; i++)
            {
                MountMountFateModel model = GetMountFate((int)data.fate_box[i].id);
                if (model != null)
                {
                    model.SetLevel((int)data.fate_box[i].level);
                }
            }
            SetService.gMountMountFateModelSet.NotifyDataChange();
        }
    }

    /// <summary>
    /// 通过协议设置他人坐骑数据list
    /// </summary>
    /// <param name="data"></param>
    public static void SetOthersMountData(mount_data data)
    {
        // Mirrors GetMountData but writes into the other-player models, and calls NotifyDataChange
        // on neither set.
        if (MountService.othersMountCurrRankModle != null)
        {
            MountService.othersMountCurrRankModle.UpdateRank(data);
        }


        if (data.HasMount_box)
        {
            UpdateOthersModels(data.mount_box);
        }

        if (data.HasFate_box)
        {
            for (int i = 0; i < data.fate_box.Count; i++)
            {
                MountMountFateModel model = GetOthersFate((int)data.fate_box[i].id);
                if (model != null)
                {
                    model.SetLevel((int)data.fate_box[i].level);
                }
            }
        }

        // Selects the model with cfgId 1 from the other-player set as OthersEquiptOnSer.
        SetOthersEquipBySer(1);
    }

    /// <summary>
    /// 请求提升阶级回调
    /// </summary>
    /// <param name="rankId"></param>
    /// <param name="rankVal"></param>
    private static void LevelUpMountRankCB(int rankId, int rankVal)
    {
        if (MountService.mountCurrRankModel != null)
        {
            MountService.mountCurrRankModel.UpdateRank(rankId, rankVal);
        }
    }
    #endregion

    /// <summary>
    /// 获取阶级信息
    /// </summary>
    /// <returns></returns>
    public static MountRankModel GetRank(int rankId)
    {
        // Returns the first rank row whose rankLevel equals rankId, so rankId is compared with the
        // level field.
        return MountService.rankSet.FindModel(x => x.rankLevel == rankId);
    }

    /// <summary>
    /// 获取坐骑等级信息
    /// </summary>
    /// <returns></returns>
    public static MountLevelModel GetLevel(int mountId, int level)
    {
        // A row matches only when both mountId and level are equal.
        return MountService.levelSet.FindModel(x => x.level == level && x.mountId == mountId);
    }

    /// <summary>
    /// 获取坐骑天赋信息
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static MountFateModel GetFate(int fateId, int level)
    {
        return MountService.fateSet.FindModel(x => x.fateId == fateId && x.level == level);
    }

    /// <summary>
    /// 获取坐骑天赋集合
    /// </summary>
    /// <param name="mountFateId"></param>
    /// <returns></returns>
    public static MountMountFateModel GetMountFate(int mountFateId)
    {
        return MountService.mountFateSet.GetModel(mountFateId);
    }

    /// <summary>
    /// 获取坐骑天赋集合
    /// </summary>
    /// <param name="fateId"></param>
    /// <returns></returns>
    public static MountMountFateModel GetOthersFate(int fateId)
    {
        return MountService.othersMountFateSet.GetModel(fateId);
    }

    /// <summary>
    /// 获取坐骑天赋集合
    /// </summary>
    /// <returns></returns>
    public static List<MountMountFateModel> GetAllMountFates()
    {
        return MountService.mountFateSet.GetAllModels();
    }

    public static List<MountMountFateModel> GetAllOthersMountFates()
    {
        return MountService.othersMountFateSet.GetAllModels();
    }

    #endregion

    #region 事件处理
    void onReturnToLogin()
    {
        // Rebuilds the player's mount set from config and clears the equipped and riding state, so
        // stale mount data does not carry over to the next login.
        MountService.@set.ClearModel();
        SetService.FillAllPlayerMountModel(MountService.@set);

        equiptOnLocal = null;
        equiptOnSer = null;
        isRiding = false;
    }

    public static void ClearUnvalidRef()
    {
        // Each event is passed through DelegateHelper.ClearNullTarget, and the result, cast back
        // to its delegate type, replaces it.
        onEquipSerMountChangedEvt = (Action<int>)DelegateHelper.ClearNullTarget(onEquipSerMountChangedEvt);
        onRideStateChangeEvt = (Action<bool>)DelegateHelper.ClearNullTarget(onRideStateChangeEvt);
        onEquipLocalMountChangedEvt = (Action)DelegateHelper.ClearNullTarget(onEquipLocalMountChangedEvt);
        onMountUpdateEvt = (Action)DelegateHelper.ClearNullTarget(onMountUpdateEvt);
    }
    #endregion
}
#endregion
