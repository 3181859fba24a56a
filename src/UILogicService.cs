/*
 * Game-wide UI reactions to server pushes and service events. It covers team invitations, the
 * add-leader-as-friend prompt, leader-application dialogs, the death window, one-dragon
 * completion, client tips, level-up effects and equipment attribute changes. Start subscribes the
 * instance handlers and OnDestroy removes the same set, so each added subscription needs a
 * matching removal. Dialog callbacks rely on fields set just before the dialog opens (mLeaderUid,
 * applyUid, the death data), and onReturnToLogin resets them. Static helpers format task text, map
 * operation results to hint text ids, resize widgets and gate auto-fight and part holes by level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameS2CSprotoType;
using UnityEngine.Assertions;

public class UILogicService : Singleton<UILogicService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Static delegates raised by this class and by other code. ClearUnvalidRef rebuilds them.
    /// </summary>
    public static Action<int> PlayEquipedSuccEffect;
    public static Action<ItemInfoModel> GetSilverCoinOrExpEvt;
    public static Action<object, bool> UseItemEvt;
    public static Action<object> CloseUseItemViewEvt;

    /// <summary>
    /// Start and OnDestroy are Unity lifecycle callbacks. Invoke and CancelInvoke are used below,
    /// so this class is a MonoBehaviour through Singleton.
    /// </summary>
    void Start()
    {
        GroupService.instance.OnInviteAddedGroupEvts += OnInviteAddedGroupEvts;
        EventService.GSPushEvents.OnNoticeClientMsgBox += OnNoticeClientMsgboxEvt;
        EquipmentService.OnPlayerEquipPutOnAttrChangeEvts += OnPlayerEquipPutOnAttrChangeEvts;
        EventService.GSPushEvents.OnReliveInfo += OnRoleDeadReliveInfoEvt;
        ZoneObjectService.onZoneObjectRelEvt += CloseRoleDeadWin;
        ZoneObjectService.OnSelfLvChangeEvt += OnMainPlayerLevelUp;
        EventService.GSPushEvents.OnOneDragonFinish += OnOneDragonFinish;
        EventService.GSPushEvents.OnClientTip += OnClientTipEvt;
    }
    
    void OnDestroy()
    {
        GroupService.instance.OnInviteAddedGroupEvts -= OnInviteAddedGroupEvts;
        EventService.GSPushEvents.OnNoticeClientMsgBox -= OnNoticeClientMsgboxEvt;
        EquipmentService.OnPlayerEquipPutOnAttrChangeEvts -= OnPlayerEquipPutOnAttrChangeEvts;
        EventService.GSPushEvents.OnReliveInfo -= OnRoleDeadReliveInfoEvt;
        ZoneObjectService.onZoneObjectRelEvt -= CloseRoleDeadWin;
        ZoneObjectService.OnSelfLvChangeEvt -= OnMainPlayerLevelUp;
        EventService.GSPushEvents.OnOneDragonFinish -= OnOneDragonFinish;
        EventService.GSPushEvents.OnClientTip -= OnClientTipEvt;
    }

    public void onUpdatedCfgLoaded()
	{
		// Refills the player head-icon condition models from their config set each time updated
		// config finishes loading.
		SetService.FillAllPlayerHeadIconConditionModel (SetService.gPlayerHeadIconConditionModelSet);
	}

    private void OnOneDragonFinish(game_s2c_one_dragon_finish.request obj)
    {
        // Only pushes that carry a sec value show the prompt, and sec is passed as the message's
        // time argument. The callback fetches acceptable missions for type_id and runs the
        // commands of the first one's current state; nothing happens if that list is null or
        // empty.
        if (obj.HasSec)
        {
            UIDefWinService.ShowMessage(210047, () =>
            {
                if(obj.HasType_id)
                {
                    List<TaskModel> taskModelList = TaskService.GetCanAcceptMissions(new List<int>() { (int)obj.type_id });
                    if (taskModelList != null && taskModelList.Count > 0)
                    {
                        TaskModel task = taskModelList[0];
                        task.currStateModel.ExecuteParaCmds();
                    }
                }
            }, (int)obj.sec);
        }
    }

    private void OnClientTipEvt(game_s2c_client_tip.request obj)
    {
        // The push's string args are boxed into a List<object> for the text formatter. A null args
        // list passes null instead of an empty list.
        UIDefWinService.ShowPopHintByTextId((int)obj.language_id, obj.args != null ? obj.args.ConvertAll<object>(x => { return (object)x; }) : null);
    }

    private void OnMainPlayerLevelUp()
    {
        // Plays the level-up full-screen effect, then reruns the operation check on every normal
        // bag item so item state reflects the new level.
        UIService.PlayFullScreenEffect(Singleton<UIDefCfg>.instance.levelUpEffectId);
        List<ItemModelBase> itemlist = PackageService.GetAllNormalItemModel();
        for (int i = 0; i < itemlist.Count;i++)
        {
            PackageService.instance.UpdateItemOperationCheck(itemlist[i]);
        }
    }

    #region 组队被邀请

    /// <summary>
    /// Static and shared by every caller. Entries are added without a duplicate check, so the same
    /// invitation can appear twice if pushed twice.
    /// </summary>
    static List<GameGroupBeInvitedModel> mBeInvitedList = new List<GameGroupBeInvitedModel>();

    public static List<GameGroupBeInvitedModel> GetBeInvitedList
    {
        get
        {
            return mBeInvitedList;
        }
    }

    private void OnInviteAddedGroupEvts(object obj)
    {
        if (obj != null)
        {
            GameGroupBeInvitedModel model = null;
            // Non-null payloads that do not cast to GameGroupBeInvitedModel are dropped silently.
            // A successful cast is both stored and passed to TipsService.
            CustConvert.TryCastTo<GameGroupBeInvitedModel>(obj ,out model);
            if (model != null)
            {
                mBeInvitedList.Add(model);
                TipsService.AddTips(model);
            }
        }
    }

    public static void RemoveBeInvitedModel(GameGroupBeInvitedModel item)
    {
        if (item != null)
        {
            mBeInvitedList.Remove(item);
        }
    }

    public static void ClearAllBeInvitedModel()
    {
        mBeInvitedList.Clear();
    }

    #endregion



    #region 申请队长

    /// <summary>
    /// Uid of the leader named in the pending add-friend prompt. Set when the prompt opens, read in
    /// its callback.
    /// </summary>
    string mLeaderUid;

    private void OnNoticeClientMsgboxEvt(game_s2c_notice_client_msg_box.request req)
    {
        if (req.HasMsg_box_type)
        {
            // Only two message box types are handled; every other type, and pushes without a type,
            // are ignored.
            switch (req.msg_box_type)
            {
                case (long)PublicConst.MsgBoxType.AddGroupLeader:
                    ShowAddGroupLeaderFriend();
                    break;
                case (long)PublicConst.MsgBoxType.ApplyForLeader:
                    ShowApplyLeader(req.args);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// 显示添加队长为好友
    /// </summary>
    private void ShowAddGroupLeaderFriend()
    {
        // The prompt opens only when the player has a group whose leader uid is set and resolves
        // to a member. The member's name fills the text, and the 30 is passed as the message's
        // time argument.
        if (GroupService.instance.myGroup != null)
        {
            string uid = GroupService.instance.myGroup.leaderUid;
            if (!string.IsNullOrEmpty(uid))
            {
                GameGroupMemberModel member = GroupService.instance.myGroup.GetMemberByUid(uid);
                if (member != null)
                {
                    mLeaderUid = uid;
                    UIDefWinService.ShowMessage(210046,
                        new System.Collections.Generic.List<object> { member.playerName },
                        30,
                        AddGroupLeaderFriendEvt);
                }
            }
        }
    }

    /// <summary>
    /// Sends the friend request only when the dialog closed with OK and FriendService allows adding
    /// that uid.
    /// </summary>
    private void AddGroupLeaderFriendEvt(WindowModel win)
    {
        if (win != null)
        {
            WindowModel.ModalResult ret = win.modelResult;
            if (ret == WindowModel.ModalResult.mrOK)
            {
                if (FriendService.instance.canAddFriend(mLeaderUid))
                {
                    FriendService.instance.AddFriendToSer(mLeaderUid);
                }
            }
        }
        // Cleared on every path, including a null window, so a later prompt never reuses an old
        // leader uid.
        mLeaderUid = null;
    }

    #endregion

    #region 申请入队
    /// <summary>
    /// Uid sent back to the server when the leader-application dialog closes. Set in
    /// ShowApplyLeader.
    /// </summary>
    private string applyUid;

    #region 申请入队消息

    /// <param name="args">string[] {申请入队玩家uid, 申请入队玩家名字, 转换队长时间}</param>
    public void ShowApplyLeader(List<string> args)
    {
        // Takes the second argument as the uid when there are at least two, otherwise an empty
        // string.
        applyUid = args != null && args.Count > 1 ? args[1] : string.Empty;
        List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
        // Left button answers Cancel. The right button answers OK and carries the remaining-time
        // display type, so the countdown is shown on that button.
        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 210026,
            WindowModel.ModalResult.mrCancel));
        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 210027,
            WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 210027));

        // All args are boxed and passed as text parameters. The dialog then calls
        // _ShowApplyLeaderRet with the closed window.
        UIDefWinService.ShowMessage(210025, args != null ? args.ConvertAll<object>(x => { return (object)x; }) : null,
            30,
            _ShowApplyLeaderRet,
            btns, false, true);
    }

    private void _ShowApplyLeaderRet(WindowModel win)
    {
        if (win != null)
        {
            // Reports the choice to the server as 1 for OK and 0 for anything else. Success hint
            // 210028 shows only when errno is 0 and the server echoes deal_type 1.
            GameFacade.QuestDealGroupLeaderApply(
                applyUid,
                win.modelResult == WindowModel.ModalResult.mrOK ? 1 : 0,
                (rsp) =>
                {
                    var rspData = (GameSprotoType.game_c2s_deal_group_leader_apply.response)rsp;
                    if (rspData.errno == 0 && ((int)rspData.deal_type).Equals(1))
                        UIDefWinService.ShowPopHintByTextId(210028);
                });
        }
    }

    #endregion

    #endregion

    #region 原地复活
    /// <summary>
    /// Death window data, kept in a fixed order that UIDefWinService.OpenRoleDeadWin reads by
    /// position.
    /// </summary>
    private List<long> roleDeadInfoList;
    private string killerName;
    private string killerUid;

    private void OnRoleDeadReliveInfoEvt(game_s2c_relive_info.request request)
    {
        // A new list is built on every push, so the window opened later sees the latest values.
        roleDeadInfoList = new List<long>();
        roleDeadInfoList.Add(request.auto_relive_type);
        // The window opens FMA_DEATH_SHOW_TIME seconds after the push, so that delay is subtracted
        // from the auto-relive time. For example, 10 minus 2 leaves 8 for the window's countdown.
        roleDeadInfoList.Add(request.auto_relive_time - Formula.FMA_DEATH_SHOW_TIME);
        roleDeadInfoList.Add(request.back_city_map_id);
        roleDeadInfoList.Add(request.is_local_relive);
        roleDeadInfoList.Add(request.local_relive_left_count);
        roleDeadInfoList.Add(request.local_relive_countdown);
        roleDeadInfoList.Add(request.is_fixed_relive);
        roleDeadInfoList.Add(request.local_relive_item_id);
        roleDeadInfoList.Add(request.local_relive_money_id);
        roleDeadInfoList.Add(request.local_relive_money_count);
        roleDeadInfoList.Add(request.lose_count);
        killerName = request.killer_name;
        killerUid = request.killer_uid;

        // Cancels any pending open before scheduling a new one, so repeated pushes open the window
        // once. Invoke finds the method by its string name, so renaming OpenRoleDeadWin breaks
        // this without a compile error.
        instance.CancelInvoke("OpenRoleDeadWin");
        instance.Invoke("OpenRoleDeadWin", Formula.FMA_DEATH_SHOW_TIME);
    }

    private void OpenRoleDeadWin()
    {
        UIDefWinService.OpenRoleDeadWin(roleDeadInfoList, killerName, killerUid);
    }

    private void CloseRoleDeadWin(ZoneObject zoneObj)
    {
        // Only events for the player's own object cancel the pending open. A window that is
        // already open is left as is.
        if (zoneObj != null && zoneObj.isSelf)
        {
            instance.CancelInvoke("OpenRoleDeadWin");
        }
    }
    #endregion

    #region tip
    /// <summary>
    /// 装备的穿戴提示
    /// </summary>
    /// <param name="equip"></param>
    public static void EquipPutOnTip(PlayerEquipmentModel equip)
    {
        // The tip is raised only when a listener exists and isCanPutOn passes. The listener gets
        // the equipment and true.
        if (UseItemEvt != null && isCanPutOn(equip))
        {
            if (UseItemEvt != null)
                UseItemEvt(equip, true);
        }
    }

    public static bool isCanPutOn(PlayerEquipmentModel equip)
    {
        // Requires three things: the equipment passes CheckCanPutOn, its forbidPromptEquip is 0,
        // and its TotalScore is strictly higher than the current score for its part. An equal
        // score gives false.
        if (equip.CheckCanPutOn().success &&
            equip.forbidPromptEquip == 0 &&
            equip.TotalScore > EquipmentService.instance.GetPartScoreByPartId(equip.equipPart))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 消耗品提示
    /// </summary>
    public static void CanUseTips(ItemModelBase item)
    {
        if (UseItemEvt != null)
            UseItemEvt(item, true);
    }
    #endregion

    #region 组织任务描述和进度
    public static string GetTaskTargetStr(TaskModel taskInfo)
    {
        TextModel descTextModel = null;
        if (taskInfo.currStateModel != null)
        {
            // Uses the current state's description text, or an empty string when the state or its
            // text is missing.
            descTextModel = taskInfo.currStateModel.descText;
        }
        string ret = string.Empty;
        if (descTextModel != null)
        {
            ret = descTextModel.finalText;
        }
        try
        {
            // Formatting runs only with non-null strArgs and non-empty text. If Format throws, the
            // exception is logged and ret keeps the unformatted text, because the assignment never
            // happens.
            if (taskInfo.strArgs != null && !string.IsNullOrEmpty(ret))
            {
                ret = string.Format(ret, taskInfo.strArgs.ToArray());
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        // The progress suffix is appended in all cases. It may be empty.
        ret += GetTaskProgressStr(taskInfo);
        return ret;
    }
    public static string GetTaskProgressStr(TaskModel taskInfo)
    {
        // Progress text is built only for accepted tasks with showSchedule set. Args go in the
        // order color, current count, maximum count, matching the placeholders of text 190015.
        if (taskInfo.currState == TaskStateModel.TaskState.accepted && taskInfo.showSchedule)
        {
            List<object> args = new List<object>();
            string color = SysDefService.GetHexColorById(Formula.FMA_GAME_DEFAULT_COLOR_ID);
            args.Add(color);
            args.Add(taskInfo.curNum);
            args.Add(taskInfo.maxNum);
            TextModel tm = SysDefService.GetTMById(190015);
            if (tm != null)
            {
                return tm.GetFinalText(args);
            }
        }
        return string.Empty;
    }
    #endregion

    #region 操作的结果提示

    /// <summary>
    /// 操作结果提示
    /// </summary>
    public static void ShowOperationResultTips(OperationResult result)
    {
        // Results not listed in the switch reach the hint call with textId 0 and no args.
        int textId = 0;
        List<object> args = new List<object>();

        switch (result.result)
        {
            case OperationResultEnum.needPlayerLevel://需要达到的玩家的等级
                textId = 10021;
                args.Add(result.needPlayerLevel);
                break;
            case OperationResultEnum.needPlayerCareer://转职不匹配
                textId = 10024;
                break;
            case OperationResultEnum.needItemCount://道具数量不足
                textId = 10023;
                // The missing item's name fills the text. An empty string keeps the argument count
                // the same when the item or its name text is null.
                ItemModelBase item = result.needItem;
                if (item != null && item.nameText != null)
                {
                    args.Add(item.nameText.finalText);
                }
                else
                {
                    args.Add(string.Empty);
                }
                break;
            case OperationResultEnum.mailItemGot://邮件物品已领取
                textId = 10064;
                break;
            case OperationResultEnum.notFriend://非好友
                textId = 10069;
                break;
            case OperationResultEnum.notEnemy://非仇人
                textId = 10070;
                break;
            case OperationResultEnum.notBlackList://非黑名单
                textId = 10071;
                break;
            case OperationResultEnum.isFriend://已经是好友
                textId = 10072;
                break;
            case OperationResultEnum.isEnemy://已经是仇人
                textId = 10073;
                break;
            case OperationResultEnum.isBlackList://已经是黑名单
                textId = 10074;
                break;
            case OperationResultEnum.inGroup://在队伍中
                textId = 10085;
                break;
            case OperationResultEnum.notLeader://不是队长
                textId = 10088;
                break;
            case OperationResultEnum.notInGroup://不在队伍中
                textId = 10089;
                break;
            case OperationResultEnum.groupMemberFull://队伍成员已满
                textId = 10090;
                break;
            case OperationResultEnum.isAutoMatching://自动匹配中
                textId = 10091;
                break;
            case OperationResultEnum.notSetGroupTarget://未选择队伍目标
                textId = 10087;
                break;
            case OperationResultEnum.groupNotExist://队伍不存在
                textId = 10096;
                break;
            case OperationResultEnum.inOtherGroup://对方已在其他队伍中
                textId = 10127;
                break;
            case OperationResultEnum.groupLvLimit://队伍等级限制
                textId = 10128;
                break;
            case OperationResultEnum.cantPublishMasterTask://不能发布师徒任务
                textId = 10104;
                break;
            case OperationResultEnum.taskPublished://请完成已发布任务
                textId = 10105;
                break;
            case OperationResultEnum.playerLevelOver://等级比徒弟高5级
                textId = 10106;
                break;
            case OperationResultEnum.alreadyMasterRelation://已经建立师徒关系
                textId = 10107;
                break;
            case OperationResultEnum.apprenticeFull://徒弟数量已满
                textId = 10108;
                break;
            case OperationResultEnum.achieveNotFinish://师门成就未完成
                textId = 10109;
                break;
            case OperationResultEnum.achieveRewardGot://师门成就奖励已领取
                textId = 10110;
                break;
            case OperationResultEnum.taskUnfinish://师徒任务未完成
                textId = 10111;
                break;
            case OperationResultEnum.hasSworn://已经有结拜关系
                textId = 10112;
                break;
            case OperationResultEnum.createSwornValidTime://结拜组队状态维持60秒
                textId = 10113;
                break;
            case OperationResultEnum.notSwornHeader://对方队长不是结拜组队队长
                textId = 10114;
                break;
            case OperationResultEnum.isSwornHeader:
                textId = 10115;
                break;
            case OperationResultEnum.noSwornBro:
                textId = 10116;
                break;
            case OperationResultEnum.isSwornBro:
                textId = 10117;
                break;
            case OperationResultEnum.swornMax:
                textId = 10118;
                break;
            case OperationResultEnum.swornTaskPublished://结拜任务已发布
                textId = 10119;
                break;
            case OperationResultEnum.taskNotPublished://结拜任务未接
                textId = 10121;
                break;
            case OperationResultEnum.strenLvNotEnough://装备强化等级不满足
                textId = 10122;
                // The required strengthening level becomes the single text argument.
                args.Add(result.NeedStrenLv);
                break;
            case OperationResultEnum.polishAttrValueMax://装备属性达到上限
                textId = 10129;
                break;
            case OperationResultEnum.cultureValueReachedUpperLimit:
                textId = 240050;
                break;
            case OperationResultEnum.maxLimitBuy:
                textId = 10137;
                break;
            case OperationResultEnum.levelMax:
                textId = 140120;
                break;

        }
        UIDefWinService.ShowPopHintByTextId(textId, args);
    }
    #endregion

    #region 套装达到的数量

    /// <summary>
    /// Counts every equipment part whose rankLv is at least the suit's partRank. A null suit gives
    /// 0.
    /// </summary>
    public static int ReachConditionCount(PlayerEquipmentSuitModel suitModel)
    {
        int suitCount = 0;
        if (suitModel != null)
        {
            List<EquipPartsSortDef> partModeList = EquipmentService.instance.GetAllPart().FindAll(x => { return x.rankLv >= suitModel.partRank; });
            suitCount = partModeList.Count;
        }
        return suitCount;
    }
    #endregion

    #region 穿上装备属性变化
    private void OnPlayerEquipPutOnAttrChangeEvts(List<long> oldAttr, List<long> newAttr)
    {
        // Compares the lists element by element over oldAttr's length. Window 9900015 opens with
        // both lists only if at least one value differs, so identical lists show nothing.
        if (oldAttr != null && oldAttr.Count > 0 && newAttr != null && newAttr.Count > 0)
        {
            bool flag = false;
            for (int i = 0; i < oldAttr.Count; i++)
            {
                if(!oldAttr[i].Equals(newAttr[i]))
                {
                    flag = true;
                    break;
                }
            }
            if(flag)
            {
                Intent intent = new Intent(null, 9900015);
                intent.SetValue("oldAttrList", oldAttr);
                intent.SetValue("newAttrList", newAttr);
                UIService.OpenWindow(intent);
            }
        }
    }
    #endregion

    #region 辅助函数
    public static void SetWidgetDimensions(UIWidget widget, Vector2 size)
    {
        if (widget == null)
        {
            return;
        }
        int w = widget.width;
        int h = widget.height;
        // Each size component is truncated to int and applied only if it differs from the current
        // size by more than 1. For example, with width 100, a size.x of 101.9 truncates to 101 and
        // keeps 100, while 102.5 becomes 102. SetDimensions runs in every case.
        if (Mathf.Abs((int)size.x - widget.width) > 1)
        {
            w = (int)size.x;
        }
        if (Mathf.Abs((int)size.y - widget.height) > 1)
        {
            h = (int)size.y;
        }
        widget.SetDimensions(w, h);
    }
    #endregion

    #region 自动打怪
    public static void SetAutoFightState(bool state,bool isShowTips = false)
    {
        // Turning auto-fight off always goes through. Turning it on is refused only when a current
        // map exists and disallows it, and the hint shows only if requested.
        if(state && GameService.currMap != null && !GameService.currMap.isAllowAutoFight)
        {
            if(isShowTips)
            {
                UIDefWinService.ShowPopHintByTextId(270513);
            }
            return;
        }
        AssistService.SetAuto(state);
    }
    #endregion

    /// <summary>
    /// 部位4个洞是否已经开启
    /// </summary>
    /// <param name="holeIdx">洞序号 0--3</param>
    /// <returns></returns>
    public static bool PartHoleUnlockState(int holeIdx)
    {
        // True once the player's level reaches the unlock level for that hole.
        return ZoneObjectService.selfLevel >= GetPartHoleUnlockLv(holeIdx);
    }

    /// <summary>
    /// 部位洞的开启等级
    /// </summary>
    /// <param name="holeIdx">洞序号 0--3</param>
    /// <returns></returns>
    public static int GetPartHoleUnlockLv(int holeIdx)
    {
        // Index 0, 1 or 2 reads the matching FMA_UNLOCK_HOLE level. Any other index returns 0,
        // which every level meets.
        int unlockLv = 0;
        if (holeIdx.Equals(0))
        {
            unlockLv = Formula.FMA_UNLOCK_HOLE1_LEVEL;
        }
        else if (holeIdx.Equals(1))
        {
            unlockLv = Formula.FMA_UNLOCK_HOLE2_LEVEL;
        }
        else if (holeIdx.Equals(2))
        {
            unlockLv = Formula.FMA_UNLOCK_HOLE3_LEVEL;
        }
        return unlockLv;
    }

    private void onReturnToLogin()
    {
        // Resets the shared invitation list and every dialog and death-window field, so nothing
        // carries over into the next login.
        mBeInvitedList.Clear();

        mLeaderUid = null;
        applyUid = null;
        roleDeadInfoList = null;
        killerName = null;
        killerUid = null;
    }

    public static void ClearUnvalidRef()
    {
        // Each static delegate is passed through DelegateHelper.ClearNullTarget, and the result is
        // cast back to its delegate type and stored.
        PlayEquipedSuccEffect = (Action<int>)DelegateHelper.ClearNullTarget(PlayEquipedSuccEffect);
        GetSilverCoinOrExpEvt = (Action<ItemInfoModel>)DelegateHelper.ClearNullTarget(GetSilverCoinOrExpEvt);
        UseItemEvt = (Action<object, bool>)DelegateHelper.ClearNullTarget(UseItemEvt);
        CloseUseItemViewEvt = (Action<object>)DelegateHelper.ClearNullTarget(CloseUseItemViewEvt);
    }
}
