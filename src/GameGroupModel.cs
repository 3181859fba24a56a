/*
 * Holds a team: its leader, target config, level range, the apply and auto flags, and its member
 * set. SetByNetParam applies a full group_info message in order. First come the target and the
 * limits. Then HP entries are updated before members, so each member's HP link finds its entry.
 * Last, the member set is cleared and rebuilt. UpdateGroupMemberInfo and UpdateMemberPos apply
 * incremental messages, only to members already in the set. Leader actions send requests through
 * GameFacade without changing this model.
 */
using UnityEngine;

/// <summary>
/// 游戏组队数据模型，包括小队成员，小队长，小队目标等信息
/// </summary>
[InstModel("GameGroupModel", typeof(string), true)]
public class GameGroupModel : ModelBase
{
    public string leaderUid;
    public int groupCfgId;
    private GameGroupTargetCfgModel gameGroupGroupModel;
    public int minLv;
    public int maxLv;

    //自动匹配
    public bool isAutoMatching;

    public GameGroupMemberModelSet groupMemberSet;

    public bool isApply = false;
    public bool isSetTarget = false;

    //是否进队自动通过
    public bool isAutoEnterGroup = false;

    //是否同意进入地图
    public bool isAutoAgreeEnterMap = false;

    public GameGroupModel()
    {
    }

    /// <summary>
    /// 是否小队队长
    /// </summary>
    public bool bLeader
    {
        get
        {
            return this.isLeader(ZoneObjectService.selfUid);
        }
    }
    /// <summary>
    /// 根据玩家uid检查是否小队成员
    /// </summary>
    public bool isGroupMember(string uid)
    {
        bool bResValue = false;
        GameGroupMemberModel model = null;
        if (!string.IsNullOrEmpty(uid))
        {

            // A null or empty uid returns false without searching the set.
            model = this.groupMemberSet.FindModel(x => x.uid.Equals(uid));
            bResValue = model != null;
        }
        return bResValue;
    }
    /// <summary>
    /// 根据玩家uid检查是否是小队队长
    /// </summary>
    public bool isLeader(string uid)
    {
        bool bResValue = false;
        // With no leader known, no uid counts as the leader.
        if (leaderUid != null)
        {
            bResValue = this.leaderUid.Equals(uid);
        }
        return bResValue;
    }

    public GameGroupTargetCfgModel GetGroupGroupModel
    {
        get
        {
            return gameGroupGroupModel;
        }
    }

    public void SetByNetParam(GameSprotoType.group_info group)
    {
        if (group != null)
        {
            this.uid = group.guid;
            this.leaderUid = group.leader;
            this.groupCfgId = (int)group.cfg_id;
            this.gameGroupGroupModel = Singleton<GroupService>.instance.GetGroupTargetModel(this.groupCfgId);
            // True only when a target id is set and that target is not the default. With cfg id 0
            // the target model is never read. For example, cfg id 5 whose target has
            // isDefaultTarget set gives false.
            this.isSetTarget = this.groupCfgId != 0 && !this.gameGroupGroupModel.isDefaultTarget ? true : false;


            this.minLv = (int)group.min_level;
            this.maxLv = (int)group.max_level;

            this.isApply = MathHelper.SwitchIntToBool((int)group.is_apply);
            this.isAutoEnterGroup = group.is_auto_agree;

            //先更新血量信息
            if (group.HasHp_list)
            {
                // HP entries are found or created first. The SetByNetParam call for each member
                // then links to the updated entry.
                for (int j = 0; j < group.hp_list.Count; j++)
                {
                    GameGroupMemberHpInfoModel hpInfoModel = SetService.FindElseCreateGameGroupMemberHpInfoModel(group.hp_list[j].role_uid, 0);
                    hpInfoModel.SetByNetData(group.hp_list[j]);
                }
            }

            if (group.HasMembers)
            {
                // The set is only cleared when the message carries members. A message without
                // members keeps the current set.
                this.groupMemberSet.ClearModel();
                for (int i = 0; i < group.members.Count; i++)
                {
                    GameGroupMemberModel memModel = SetService.FindElseCreateGameGroupMemberModel(this.groupMemberSet, group.members[i].role_uid, 0);
                    memModel.SetByNetParam(group.members[i]);
                    // Every member who is now in the team is dropped from the pending apply list.
                    GroupService.RemoveGroupApplyMemberModel(memModel);
                }
            }

        }
    }

    //更新队友信息
    public void UpdateGroupMemberInfo(GameSprotoType.group_member data)
    {
        if (data != null)
        {
            // A uid that is not in the set is ignored; no member is created for it.
            GameGroupMemberModel tmm = groupMemberSet.GetModel(data.role_uid);
            if (tmm != null)
            {
                tmm.SetByNetParam(data);
            }
        }
    }

    //更新队友坐标
    public void UpdateMemberPos(GameS2CSprotoType.member_position data)
    {
        if (data != null)
        {
            GameGroupMemberModel member = groupMemberSet.GetModel(data.role_uid);
            if (member != null)
            {
                member.SetByNetData(data);
            }
        }
    }
    /// <summary>
    /// 检查是否可以申请加入小队
    /// </summary>
    public OperationResult CheckApplyGroup()
    {
       return Singleton<GroupService>.instance.CheckApplyGroup(uid);
    }

    /// <summary>
    /// 队长更换等级限制
    /// </summary>
    public void ChangeGroupLimitedInfo(int targetId, int minLv, int maxLv)
    {
        // Passes no callback. The level fields on this model are not changed here.
        GameFacade.QuestChangeGroupLimitedInfo(targetId, minLv, maxLv, null);
    }
    /// <summary>
    /// 队长把某人踢队
    /// </summary>
    public void KickOut(string targetUid)
    {
        GameFacade.QuestManageGroupPlayer(targetUid, 0, null);
    }
    /// <summary>
    /// 获得当前玩家所在小队的某队友的信息
    /// </summary>
    /// <param name="uid">队友的uid</param>
    public GameGroupMemberModel GetMemberByUid(string uid)
    {
        // Returns null when no member has this uid.
        return groupMemberSet.FindModel(x => x.uid.Equals(uid));
    }
    /// <summary>
    /// 当前队伍人数
    /// </summary>
    public int GroupMemberCount
    {
        get { return groupMemberSet.count; }
    }

    public string GetMemberName(string uid)
    {

        GameGroupMemberModel gm = GetMemberByUid(uid);
        // Returns an empty string for a uid that is not in the team.
        return gm != null ? gm.playerName : string.Empty;
    }
}
