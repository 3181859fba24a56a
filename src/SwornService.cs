/*
 * Holds the local player's sworn-group state and the checks and requests built on it. SetByParam
 * copies a server sworn_info message into the fields, rebuilds the member list and the daily and
 * weekly task lists, then fires OnSwornInfoChangeEvt so listeners read complete state. Each
 * CheckCan method returns an OperationResult that starts out successful. Later checks run only
 * while it is still successful, so the first failing check names the reason. The matching action
 * methods only send a request through GameFacade and do not run any check themselves.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 结拜系统
/// </summary>
public class SwornService : Singleton<SwornService>
{
    /// <summary>
    /// Task lists filled by FillTaskModel from the server. The presence of daily tasks also decides
    /// in CheckCanPublishDailyTask whether they were already published.
    /// </summary>
    public List<MasterTaskModel> dailyTasks = new List<MasterTaskModel>();
    public List<MasterTaskModel> weeklyTasks = new List<MasterTaskModel>();
    /// <summary>
    /// Members rebuilt from each sworn_info; their count drives leftInviteCount and the cap in
    /// CheckCanInviteNew.
    /// </summary>
    public List<PlayerSwornMemberModel> members = new List<PlayerSwornMemberModel>();

    /// <summary>
    /// 结拜邀请时间
    /// </summary>
    public DateTime inviteTime;
    /// <summary>
    /// 结拜确定时间
    /// </summary>
    public DateTime riteTime;
    /// <summary>
    /// 结拜的uid,用来判断是否有结拜
    /// </summary>
    public string uid;
    /// <summary>
    /// 结拜名称第一部分
    /// </summary>
    public int namePart1;
    /// <summary>
    /// 结拜名称第二部分
    /// </summary>
    public string namePart2;
    /// <summary>
    /// 结拜名称第三部分
    /// </summary>
    public string namePart3;

    /// <summary>
    /// 结拜排名
    /// </summary>
    public int rank;

    /// <summary>
    /// 大哥guid
    /// </summary>
    public string broGuid;

    /// <summary>
    /// 结拜状态
    /// </summary>
    public swornStatus status;

    /// <summary>
    /// 结拜中玩家的友好度
    /// </summary>
    public int friendShip;

    /// <summary>
    /// 改变结拜信息
    /// </summary>
    public System.Action OnSwornInfoChangeEvt;

    /// <summary>
    /// 是否是大哥
    /// </summary>
    public bool isBro
    {
        // string.Equals returns false for a null broGuid, so without a sworn group the local
        // player is never treated as the leader.
        get { return ZoneObjectService.selfUid.Equals(broGuid); }
    }

    public int leftInviteCount
    {
        // Invites left are the configured maximum minus the current members, clamped at zero; with
        // a maximum of 5, three members give 2 and seven give 0.
        get { return Mathf.Max(Formula.FMA_MAX_SWORN_INVITE_COUNT - members.Count, 0); }
    }

    const int swornNameIdx = 230064;
    /// <summary>
    /// Builds the display title from the text template swornNameIdx. It passes, in order, the text
    /// of p1, then p2 and p3, then memberCount and rank as Chinese numerals. A number with no
    /// numeral config is passed as null.
    /// </summary>
    public string FormtaPlayerSwornName(int p1, string p2, string p3, int memberCount, int rank)
    {
        string p1Str = SysDefService.GetTextStrById(p1);
        string memberCountStr = SysDefService.GetCnNumber(memberCount);
        string rankStr = SysDefService.GetCnNumber(rank);
        return SysDefService.GetTextStrById(swornNameIdx, new List<object> { p1Str, p2, p3, memberCountStr, rankStr });
    }

    /// <summary>
    /// 结拜是否可以被确认
    /// </summary>
    /// <returns></returns>
    public bool isPlayerInSwornInvteValidTime()
    {
        // True while inviteTime still falls within FMA_SWORN_RITE_ACTIVE_TIME as judged by
        // TimerService; CheckCanCreateSworn fails when this is false.
        if (TimerService.IsTimeInValidInterval(inviteTime, Formula.FMA_SWORN_RITE_ACTIVE_TIME)) return true;

        return false;
    }

    /// <summary>
    /// 通过结拜消息设置
    /// </summary>
    /// <param name="data"></param>
    public void SetByParam(GameSprotoType.sworn_info data)
    {
        uid = data.guid;
        // Server times are converted to local time before they are stored; create_time becomes
        // inviteTime.
        inviteTime = TimerService.TransferServTimeToLocal(data.create_time);
        riteTime = TimerService.TransferServTimeToLocal(data.rite_time);
        status = (swornStatus)((int)data.status);
        friendShip = (int)data.friendship;
        namePart1 = (int)data.name;
        namePart2 = data.title1;
        namePart3 = data.title2;
        broGuid = data.header_uid;
        // Members are cleared before the rebuild, so players no longer in the message do not
        // remain.
        members.Clear();

        for (int i = 0, cnt = data.members.Count; i < cnt; i++)
        {
            PlayerSwornMemberModel model = new PlayerSwornMemberModel();
            model.SetByNetParam(data.members[i]);
            members.Add(model);
        }

        // Daily and weekly tasks are each passed their own task type when SetByNetParam builds
        // their models.
        FillTaskModel(dailyTasks, data.everyday_tasks, masterTaskType.swornDaily);
        FillTaskModel(weeklyTasks, data.everyweek_tasks, masterTaskType.swornWeekly);

        // Raised last, after every field and list has been updated.
        if (OnSwornInfoChangeEvt != null)
        {
            OnSwornInfoChangeEvt();
        }
    }

    /// <summary>
    /// 填充结拜具体任务的model
    /// </summary>
    /// <param name="list"></param>
    /// <param name="data"></param>
    /// <param name="type"></param>
    void FillTaskModel(List<MasterTaskModel> list, List<GameSprotoType.task> data, masterTaskType type)
    {
        // Replaces the list's contents with new models built from data, keeping the same list
        // object that callers may already hold.
        list.Clear();
        for (int i = 0, cnt = data.Count; i < cnt; i++)
        {
            MasterTaskModel model = new MasterTaskModel();
            model.SetByNetParam(data[i], type);
            list.Add(model);
        }
    }


    /// <summary>
    /// 可以邀请的好友
    /// </summary>
    /// <returns></returns>
    public List<FriendModel> GetCanInviteFriends()
    {
        // Keeps friends who pass CheckCanInviteSworn and are not already members; an empty friend
        // list gives an empty result.
        List<FriendModel> friendList = Singleton<FriendService>.instance.GetFriends();
        List<FriendModel> result = new List<FriendModel>();

        for (int i = 0, count = friendList.Count; i < count; i++)
        {
            if (CheckCanInviteSworn(friendList[i].uid).success && GetMember(friendList[i].uid) == null)
            {
                result.Add(friendList[i]);
            }
        }

        return result;
    }

    /// <summary>
    /// 取得model
    /// </summary>
    /// <param name="playerGuid"></param>
    /// <returns></returns>
    public PlayerSwornMemberModel GetMember(string playerGuid)
    {
        // Returns null when no member has that guid.
        return members.Find(x => x.playerGuid.Equals(playerGuid));
    }

    /// <summary>
    /// 能否创建结拜的检查
    /// </summary>
    /// <returns></returns>
    public OperationResult CheckCanCreateSworn()
    {
        OperationResult result = new OperationResult();
        // The checks run in this order: enough cost items, player level, not already sworn, and
        // the invite time window. A player short of both items and level gets needItemCount, with
        // the item config and amount filled in for display.
        if (PackageService.GetItemCountById(Formula.FMA_CREATE_SWORN_COST_ITEM_ID, itemBindType.all, true) < Formula.FMA_CREATE_SWORN_COST)
        {
            result.result = OperationResultEnum.needItemCount;
            result.needItem = ItemService.FindElseCreateItemCfg(Formula.FMA_CREATE_SWORN_COST_ITEM_ID);
            result.NeedItemCount = Formula.FMA_CREATE_SWORN_COST;
        }

        if (result.success && ZoneObjectService.selfLevel < Formula.FMA_CREATE_SWORN_LEVEL)
        {
            result.result = OperationResultEnum.needPlayerLevel;
            result.needPlayerLevel = Formula.FMA_CREATE_SWORN_LEVEL;
        }

        // A non-empty uid means the player already has a sworn group.
        if (result.success && !string.IsNullOrEmpty(uid))
        {
            result.result = OperationResultEnum.hasSworn;
        }

        // Fails with createSwornValidTime once inviteTime is outside the active interval.
        if (result.success && !isPlayerInSwornInvteValidTime())
        {
            result.result = OperationResultEnum.createSwornValidTime;
        }

        return result;
    }


    /// <summary>
    /// 创建结拜,此方法会向服务器发送数据
    /// </summary>
    public void CreateSworn()
    {
        // Sends the create request directly; none of the CheckCanCreateSworn conditions are
        // checked here.
        GameFacade.QuestCreateSworn();
    }

    /// <summary>
    /// 能否邀请结拜的检查
    /// </summary>
    /// <param name="playerGuid"></param>
    /// <returns></returns>
    public OperationResult CheckCanInviteSworn(string playerGuid)
    {
        OperationResult result = new OperationResult();
        // A player can be invited only when FriendService holds a friend model for that guid;
        // otherwise the result is notFriend.
        FriendModel friendModel = Singleton<FriendService>.instance.GetFriendModel(playerGuid);
        if (friendModel == null)
        {
            result.result = OperationResultEnum.notFriend;
        }
        return result;
    }

    /// <summary>
    /// 邀请结拜
    /// </summary>
    /// <param name="playerGuid"></param>
    public void InviteSworn(string playerGuid)
    {
        GameFacade.QuestSwornInvite(playerGuid);
    }

    /// <summary>
    /// 处理被邀请结拜
    /// </summary>
    /// <param name="swornGuid"></param>
    /// <param name="agree"></param>
    public void DealSwornInvite(string swornGuid, bool agree)
    {
        // The agree flag is sent to the server as an int through MathHelper.SwitchBoolToInt.
        GameFacade.QuestDealSwornInvite(swornGuid, MathHelper.SwitchBoolToInt(agree));
    }

    /// <summary>
    /// 能否设置结拜称谓的检查
    /// </summary>
    /// <param name="p1"></param>
    /// <param name="p2"></param>
    /// <param name="p3"></param>
    /// <param name="rankList"></param>
    /// <returns></returns>
    public OperationResult CheckCanSetSwornBaseInfo(int p1, string p2, string p3, List<string> rankList)
    {
        OperationResult result = new OperationResult();

        // Succeeds only for the leader; the title parts and rank list are not inspected here.
        if (!isBro)
        {
            result.result = OperationResultEnum.notSwornHeader;
        }

        return result;
    }

    /// <summary>
    /// 设置结拜称谓
    /// </summary>
    /// <param name="p1"></param>
    /// <param name="p2"></param>
    /// <param name="p3"></param>
    /// <param name="rankList"></param>
    public void SetSwornBaseInfo(int p1, string p2, string p3, List<string> rankList)
    {
        GameFacade.QuestSetSwornBaseInfo(p1, p2, p3, rankList);
    }

    /// <summary>
    /// 能否踢出的检查
    /// </summary>
    /// <param name="playerGuid"></param>
    /// <returns></returns>
    public OperationResult CheckCanKickSworn(string playerGuid)
    {
        OperationResult result = new OperationResult();

        // Only the leader may kick.
        if (!isBro)
        {
            result.result = OperationResultEnum.noSwornBro;
        }

        return result;
    }

    /// <summary>
    /// 踢出
    /// </summary>
    /// <param name="playerGuid"></param>
    public void KickSworn(string playerGuid)
    {
        GameFacade.QuestKickSworn(playerGuid);
    }

    /// <summary>
    /// 能否退出的检查
    /// </summary>
    /// <returns></returns>
    public OperationResult CheckCanQuitSworn()
    {
        OperationResult result = new OperationResult();

        // The leader cannot quit; anyone else passes.
        if (isBro)
        {
            result.result = OperationResultEnum.isSwornBro;
        }

        return result;
    }

    /// <summary>
    /// 退出
    /// </summary>
    public void QuitSworn()
    {
        GameFacade.QuestQuitSworn();
    }

    /// <summary>
    /// 邀请新人
    /// </summary>
    /// <returns></returns>
    public OperationResult CheckCanInviteNew(string playerGuid)
    {
        OperationResult result = new OperationResult();

        // Three checks run in order: leader, room left, then the friend check, whose result
        // replaces the current one. With a cap of 5 and 5 members the result is swornMax and the
        // friend check is skipped.
        if (!isBro)
        {
            result.result = OperationResultEnum.noSwornBro;
        }

        if (result.success && members.Count >= Formula.FMA_ADMIT_NEW_SWORN_COUNT)
        {
            result.result = OperationResultEnum.swornMax;
        }

        if (result.success)
        {
            result = CheckCanInviteSworn(playerGuid);
        }

        return result;
    }

    public void InviteNew(string playerGuid)
    {
        GameFacade.QuestAdmitNewSworn(playerGuid);
    }

    /// <summary>
    /// 处理被邀请入结拜
    /// </summary>
    /// <param name="swornGuid"></param>
    /// <param name="agree"></param>
    public void DealSwornInviteAdmitNew(string swornGuid, bool agree)
    {
        GameFacade.QuestDealSwornAdmitNew(swornGuid, MathHelper.SwitchBoolToInt(agree));
    }

    /// <summary>
    /// 能否发布每日任务
    /// </summary>
    /// <returns></returns>
    public OperationResult CheckCanPublishDailyTask()
    {
        OperationResult result = new OperationResult();

        if (!isBro)
        {
            result.result = OperationResultEnum.noSwornBro;
        }

        // Any daily task already present counts as published and fails with swornTaskPublished
        // before the cost is checked.
        if (result.success && dailyTasks.Count > 0)
        {
            result.result = OperationResultEnum.swornTaskPublished;
        }

        // The cost check uses the task cost item and amount; on failure the item config and count
        // are filled in for display.
        if (result.success && PackageService.GetItemCountById(Formula.FMA_SWORN_TASK_COST_ITEM_ID, itemBindType.all, true) < Formula.FMA_SWORN_TASK_COST)
        {
            result.result = OperationResultEnum.needItemCount;
            result.needItem = ItemService.FindElseCreateItemCfg(Formula.FMA_SWORN_TASK_COST_ITEM_ID);
            result.NeedItemCount = Formula.FMA_SWORN_TASK_COST;
        }

        return result;
    }

    /// <summary>
    /// 发布每日任务
    /// </summary>
    public void PublishDailyTask()
    {
        GameFacade.QuestPublishSwornEverydayTask();
    }

    private void onReturnToLogin()
    {
        // Every field goes back to its empty default: default DateTime, null strings, zero
        // numbers, swornStatus.none and emptied lists. With uid null again, CheckCanCreateSworn no
        // longer reports hasSworn.
        inviteTime = new DateTime();
        riteTime = new DateTime();
        uid = null;
        namePart1 = 0;
        namePart2 = null;
        namePart3 = null;
        rank = 0;
        broGuid = null;
        status = swornStatus.none;
        friendShip = 0;
        dailyTasks.Clear();
        weeklyTasks.Clear();
        members.Clear();
    }

    public static void ClearUnvalidRef()
    {
        if (Singleton<SwornService>.instance != null)
        {
            // Replaces the change event with what DelegateHelper.ClearNullTarget returns for it;
            // nothing is done when no instance exists.
            Singleton<SwornService>.instance.OnSwornInfoChangeEvt = (Action)DelegateHelper.ClearNullTarget(Singleton<SwornService>.instance.OnSwornInfoChangeEvt);
        }
    }
}
