/*
 * Client-side team (group) state: it turns server push messages and request responses into updates
 * of the shared group, applicant and invitation model sets in SetService, and fires Action
 * callbacks so UI code can redraw. Handlers are hooked to EventService and ZoneObjectService in
 * Awake and unhooked in OnDestroy. myGroup is the player's own group, or null when not in one. It
 * is replaced on each UpdateGroup message, which also drives the team-follow flags through
 * UpdateFollow, OpenFollow and CloseFollow. Outgoing actions (create, apply, invite, auto match)
 * go through GameFacade, with callbacks that act only on a zero errno. Group target configs are
 * split into two static lists once onUpdatedCfgLoaded has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;
using UnityEngine;

public class GroupService : Singleton<GroupService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Each handler added here is removed in OnDestroy; a handler added here without a matching
    /// removal would keep a reference to a destroyed instance and still be called.
    /// </summary>
    void Awake()
    {
        EventService.GSPushEvents.OnUpdateGroupMemberList += OnUpdateGroupMemberEvt;
        EventService.GSPushEvents.OnUpdateGroupMemberPos += OnUpdateGroupMemberPosEvt;
        ZoneObjectService.onZoneObjectDeadEvt += OnCtrlledRoleDeadEvt;

        EventService.GSPushEvents.OnGroupNewApply += onGroupNewApplyEvt;
        EventService.GSPushEvents.OnGroupApplyList += OnGroupApplyListEvt;

        EventService.GSPushEvents.OnDelGroupApply += OnDelGroupApply;
    }

    void Start()
    {
        // The group model set gets its uid initialiser and the prefab loaded from
        // "SystemPrefab/Group" before this service creates any group models.
        gGameGroupSet.UseUidInitor();
        gGameGroupSet.modelPrefab = ResourcesService.Load("SystemPrefab/Group") as GameObject;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateGroupMemberList -= OnUpdateGroupMemberEvt;
        EventService.GSPushEvents.OnUpdateGroupMemberPos -= OnUpdateGroupMemberPosEvt;
        ZoneObjectService.onZoneObjectDeadEvt -= OnCtrlledRoleDeadEvt;

        EventService.GSPushEvents.OnGroupNewApply -= onGroupNewApplyEvt;
        EventService.GSPushEvents.OnGroupApplyList -= OnGroupApplyListEvt;

        EventService.GSPushEvents.OnDelGroupApply -= OnDelGroupApply;
    }

    #region Cfgs
    private static GameGroupTargetTypeCfgModelSet gGameGroupTargetTypeCfgSet { get { return SetService.gGameGroupTargetTypeCfgModelSet; } }
    private static GameGroupTargetCfgModelSet gGameGroupTargetCfgSet { get { return SetService.gGameGroupTargetCfgModelSet; } }

    /// <summary>
    /// Both lists stay empty until onUpdatedCfgLoaded runs, so target lookups made before config
    /// load return only empty results.
    /// </summary>
    private static List<GameGroupTargetCfgModel> clientGroupTarget = new List<GameGroupTargetCfgModel>();
    private static List<GameGroupTargetCfgModel> serverGroupTarget = new List<GameGroupTargetCfgModel>();
    /// <summary>
    /// Fills both config sets, then splits targets on operationActivity: 0 means the target is
    /// always offered, and any other value ties it to an operation activity that must be running.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllGameGroupTargetCfgModel(gGameGroupTargetCfgSet);
        SetService.FillAllGameGroupTargetTypeCfgModel(gGameGroupTargetTypeCfgSet);

        clientGroupTarget = gGameGroupTargetCfgSet.FindAllModel(x => x.operationActivity == 0);
        serverGroupTarget = gGameGroupTargetCfgSet.FindAllModel(x => x.operationActivity != 0 );
    }

    public List<GameGroupTargetTypeCfgModel> GetAllGroupTargetType()
    {
        return gGameGroupTargetTypeCfgSet.models;
    }

    /// <summary>
    /// Builds a new list on each call, so callers may change it without touching the cached config
    /// lists.
    /// </summary>
    public List<GameGroupTargetCfgModel> GetAllOpenGroupTarget()
    {
        List<GameGroupTargetCfgModel> target = new List<GameGroupTargetCfgModel>();
        target.AddRange( clientGroupTarget );
        // A server target is kept only if some operation model has belongActivity equal to its
        // operationActivity and is underway; e.g. a target with operationActivity 7 shows only
        // while an operation with belongActivity 7 has state underway.
        target.AddRange( serverGroupTarget.FindAll( x => SetService.gOperationModelSet.FindModel( y => y.belongActivity == x.operationActivity && y.state == OperationState.underway ) != null ) );
        return target;
    }

    public GameGroupTargetCfgModel GetGroupTargetModel(int cfgId)
    {
        return gGameGroupTargetCfgSet.FindModel(x => x.cfgId.Equals(cfgId));
    }

    /// <summary>
    /// Filters the open targets (client ones plus running server ones) by aimType, so a target
    /// whose activity is not underway never appears here.
    /// </summary>
    public List<GameGroupTargetCfgModel> GetOpenGroupTargetByType(int type)
    {
        List<GameGroupTargetCfgModel> target = GetAllOpenGroupTarget();
        return target.FindAll( x => x.aimType.Equals( type ) );
    }

    #endregion

    #region gGameGroupSets
    private static GameGroupModelSet gGameGroupSet { get { return SetService.gGameGroupModelSet; } }
     public static GameGroupMemberModelSet gGameGroupMemberModelSet { get { return SetService.gGameGroupMemberModelSet; } }
    private static GameGroupBeInvitedModelSet gGameGroupBeInvitedModelSet { get { return SetService.gGameGroupBeInvitedModelSet; } }


    #region gGameGroupSet
    /// <summary>
    /// A null message or empty guid returns null and leaves the set untouched; otherwise the model
    /// is found or created by guid, overwritten from the message and then notified, so repeated
    /// updates reuse one model.
    /// </summary>
    public GameGroupModel CreateElseUpdateGroupModel(group_info data)
    {
        GameGroupModel gameGroupModel = null;
        if (null != data && !string.IsNullOrEmpty(data.guid))
        {
            gameGroupModel = SetService.FindElseCreateGameGroupModel(gGameGroupSet, data.guid, 0);
            gameGroupModel.SetByNetParam(data);
            gameGroupModel.NotifyDatumChange();
        }
        return gameGroupModel;

    }

    /// <summary>
    /// Clears every group model in the set, but leaves the myGroup reference as it is.
    /// </summary>
    private void ClearAllGroupModel()
    {
        gGameGroupSet.ClearModel();

    }

    /// <summary>
    /// Null or empty uid gives null without a lookup.
    /// </summary>
    public GameGroupModel GetGroupModel(string uid)
    {
        GameGroupModel model = null;
        if (!string.IsNullOrEmpty(uid))
        {
            model = gGameGroupSet.GetModel(uid);
        }
        return model;
    }
    #endregion

    #region gGameGroupMemberSet
    /// <summary>
    /// This member set holds join applicants; AddNewApplyMember fills it and the removal methods
    /// below empty it.
    /// </summary>
    public static List<GameGroupMemberModel> GetAllGroupApplyMember()
    {
        return gGameGroupMemberModelSet.GetAllModels();
    }

    public static int GetGroupApplyMemberCount()
    {
        return gGameGroupMemberModelSet.count;
    }

    /// <summary>
    /// A null model is ignored; otherwise one removal by uid, then one change notification.
    /// </summary>
    public static void RemoveGroupApplyMemberModel(GameGroupMemberModel model)
    {
        if (null == model)
        {
            return;
        }

        SetService.gGameGroupMemberModelSet.RemoveModel(model.uid);
        gGameGroupMemberModelSet.NotifyDataChange();
    }

    public static void ClearAllGroupApplyMember()
    {
        gGameGroupMemberModelSet.ClearModel();
        gGameGroupMemberModelSet.NotifyDataChange();
    }

    /// <summary>
    /// All listed uids are removed first and listeners are notified once after the loop; a message
    /// without a list changes nothing and sends no notification.
    /// </summary>
    public static void OnDelGroupApply(game_s2c_del_group_apply.request request)
    {
        if (request.HasApply_uid_list)
        {
            for (int i = 0; i < request.apply_uid_list.Count; i++)
            {
                SetService.gGameGroupMemberModelSet.RemoveModel(request.apply_uid_list[i]);   
            }
            SetService.gGameGroupMemberModelSet.NotifyDataChange();
        }      
    }



    #endregion

    #region  gGameGroupBeInvitedModelSet
    /// <summary>
    /// CreateModel is keyed by group_uid; a null request or empty group_uid returns null, and
    /// GroupInvite still passes that null to OnInviteAddedGroupEvts.
    /// </summary>
    private GameGroupBeInvitedModel CreateElseUpdateBeInvitedModel(game_s2c_group_invite.request request)
    {
        GameGroupBeInvitedModel gameGroupBeInvitedModel = null;
        if (null != request && !string.IsNullOrEmpty(request.group_uid))
        {
            gameGroupBeInvitedModel = gGameGroupBeInvitedModelSet.CreateModel(request.group_uid);
            gameGroupBeInvitedModel.SetByNetParam(request);
        }
        return gameGroupBeInvitedModel;
    }

    public void ClearAllBeInvitedModel()
    {
        gGameGroupBeInvitedModelSet.ClearModel();
    }
    #endregion
    #endregion

    #region TeamFollow

    /// <summary>
    /// Default follow distance is 5; SetFollowMaxDis stores any value without range checks.
    /// </summary>
    static float mFollowMaxDis = 5.0f;
    public static float followMaxDis
    {
        get { return mFollowMaxDis; }
    }

    public static void SetFollowMaxDis(float dis)
    {
        mFollowMaxDis = dis;
    }

    /// <summary>
    /// mTeamFollow is true while following; OpenFollow and CloseFollow are the main paths that flip
    /// it, and onReturnToLogin clears it directly.
    /// </summary>
    static bool mTeamFollow;
    /// <summary>
    /// Set by FollowWait and cleared after 10 seconds by FollowWaitCo; OpenFollow and CloseFollow
    /// also clear it.
    /// </summary>
    static bool mTeamFollowWait;
    /// <summary>
    /// Throttles FollowForbidenHint so the hint shows at most once per 3 seconds.
    /// </summary>
    static bool mFollowHintWait;

    public static bool teamFollowing
    {
        get { return mTeamFollow; }
    }
    public static bool teamFollowWaiting
    {
        get { return mTeamFollowWait; }
    }

    /// <summary>
    /// Only the player's own death while in a group sends a cancel-follow request; the local follow
    /// flags are not changed here.
    /// </summary>
    private void OnCtrlledRoleDeadEvt( ZoneObject zoneObj )
    {
        if (zoneObj.isSelf && isInGroup())
        {
            GameFacade.QuestCancelGroupFollow(ZoneObjectService.selfUid);
        }
    }

    //毫无保留的开始组队跟随
    public static void OpenFollow(string ctrUid = "")
    {
        // Guard so repeated calls do not reapply the masks or fire onOpenFollowEvt twice.
        if (mTeamFollow)
            return;

        // Following switches on the team-follow input mask, forbids commands masked by TEAM_FOLLOW
        // and turns auto fight on; CloseFollow undoes the first two.
        ZoneInputService.ChangeInputMask(ZoneInputService.cTeamfollowInput, true);
        CmdService.SetCmdForbidenMask((int)CMD_REQUEST_MASK.TEAM_FOLLOW, true);
        UILogicService.SetAutoFightState(true);

        mTeamFollow = true;
        mTeamFollowWait = false;

        if (onOpenFollowEvt != null)
            onOpenFollowEvt();
    }
    //结束跟随
    public static void CloseFollow(string ctrUid = "")
    {
        // Guard so closing when not following does nothing, including not calling AssistService.
        if (!mTeamFollow)
            return;

        mTeamFollow = false;
        mTeamFollowWait = false;
        ZoneInputService.ChangeInputMask(ZoneInputService.cTeamfollowInput, false);
        CmdService.SetCmdForbidenMask((int)CMD_REQUEST_MASK.TEAM_FOLLOW, false);

        // When someone other than the player ended the follow, auto is switched back on; a call
        // with the default empty ctrUid takes this branch too whenever selfUid is non-empty.
        if (ctrUid != ZoneObjectService.selfUid)
        {
            AssistService.SetAuto(true);
        }

        AssistService.Stand();

        if (onCloseFollowEvt != null)
            onCloseFollowEvt();
    }

    /// <summary>
    /// CancelInvoke first so each call restarts a full 10-second window instead of stacking timers;
    /// Invoke finds the method by its name string, so renaming FollowWaitCo breaks the reset.
    /// </summary>
    public static void FollowWait()
    {
        Singleton<GroupService>.instance.CancelInvoke("FollowWaitCo");
        mTeamFollowWait = true;
        Singleton<GroupService>.instance.Invoke("FollowWaitCo", 10);
    }
    void FollowWaitCo()
    {
        mTeamFollowWait = false;
    }

    /// <summary>
    /// First call shows the hint and starts a 3-second Invoke of FollowHintWaitCo; calls inside
    /// that window are ignored.
    /// </summary>
    public static void FollowForbidenHint()
    {
        if (!mFollowHintWait)
        {
            UIDefWinService.ShowPopHintByTextId(210509);
            mFollowHintWait = true;
            Singleton<GroupService>.instance.Invoke("FollowHintWaitCo", 3);
        }
    }

    void FollowHintWaitCo()
    {
        mFollowHintWait = false;
    }

    /// <summary>
    /// 组队跟随开始时的回调
    /// </summary>
    public static Action onOpenFollowEvt;
    /// <summary>
    /// 组队跟随结束时的回调
    /// </summary>
    public static Action onCloseFollowEvt;
    #endregion

    #region MyGroup Life Cycle
    /// <summary>
    /// Null when the player has no group; assigned only in UpdateGroup and cleared in
    /// onReturnToLogin.
    /// </summary>
    public GameGroupModel myGroup
    {
        get; private set;
    }

    public void UpdateGroup(game_s2c_update_group.request request)
    {
        // Computed before myGroup is replaced: true only when the player had no group and the
        // message carries one.
        bool bNewGroup = null == myGroup && request.HasGroup && null != request.group;
        if (bNewGroup)
        {
            // On joining a new group, stale invitations and cached group models are dropped.
            ClearAllBeInvitedModel();
            ClearAllGroupModel();
        }

        if (!request.HasGroup)
            CloseFollow();

        // Also computed before the overwrite: e.g. old leaderUid "A" and message leader "B" gives
        // true, which triggers a hint below.
        bool bLeaderChange = null != myGroup && request.HasGroup && !myGroup.leaderUid.Equals(request.group.leader);

        // Leaving the group: member HP info and the old group's member set are cleared while
        // myGroup still points to the old group.
        if (null != myGroup && !request.HasGroup)
        {
            SetService.gGameGroupMemberHpInfoModelSet.ClearModel();
            myGroup.groupMemberSet.ClearModel();
        }

        // Returns null when the message has no group or an empty guid, which is how leaving the
        // group sets myGroup to null.
        myGroup = CreateElseUpdateGroupModel(request.group);
        // Runs after myGroup is assigned because UpdateFollow reads the leader from myGroup.
        UpdateFollow(request.group);

        // A leader whose group has reached the maximum member count cancels auto matching.
        if (null != myGroup && myGroup.bLeader && myGroup.GroupMemberCount >= Formula.FMA_GROUP_MAX_MEMBER_COUNT)
        {
            LeaderSetCancelAutoMatch();
        }
        if (null == myGroup)
        {
            ClearAllGroupModel();
            ClearAllGroupApplyMember();
        }
        // Order matters to listeners: group data change, then the new-group event, then the leader
        // hint, then relation refresh and model notification.
        if (OnGroupDataChangeEvts != null)
        {
            OnGroupDataChangeEvts();
        }

        if (bNewGroup && OnNewAddGroupEvts != null)
        {
            OnNewAddGroupEvts();
        }

        if (bLeaderChange)
        {
            // Hint text id depends on whether the player is now the leader; the other case passes
            // the new leader's name as a parameter.
            if (myGroup.bLeader)
            {
                UIDefWinService.ShowPopHintByTextId(210023);
            }
            else {
                UIDefWinService.ShowPopHintByTextId(210020, new List<object> { myGroup.GetMemberName(myGroup.leaderUid) });
            }
        }

        ZoneObjectService.UpdateRelation();
        if (null != myGroup)
        {
            myGroup.NotifyDatumChange();
        }
    }

    /// <summary>
    /// Only the player's own member entry is used, and only when its is_follow differs from the
    /// local flag, so an unchanged state never reopens or recloses follow.
    /// </summary>
    void UpdateFollow( group_info data )
    {
        if (data == null || myGroup == null)
        {
            return;
        }

        if (data.HasMembers)
        {
            for (int i = 0, imax = data.members.Count; i < imax; i++)
            {
                if (data.members[i] != null && !string.IsNullOrEmpty(data.members[i].role_uid))
                {
                    if (data.members[i].role_uid.Equals(ZoneObjectService.selfUid))
                    {
                        if (teamFollowing != data.members[i].is_follow)
                        {
                            GameGroupMemberModel leaderMM = Singleton<GroupService>.instance.myGroup.GetMemberByUid(Singleton<GroupService>.instance.myGroup.leaderUid);
                            // When the server marks the player as following, follow opens only if
                            // the map allows it: same map as the leader needs followAbleInMap,
                            // another map needs followAble; e.g. same map with followAbleInMap
                            // false closes follow instead.
                            if (data.members[i].is_follow && GameService.currMap != null  )
                            {
                                if ((Singleton<MapService>.instance.CurMapId == leaderMM.zoneMapCfgId && GameService.currMap.followAbleInMap) ||
                                    (Singleton<MapService>.instance.CurMapId != leaderMM.zoneMapCfgId && GameService.currMap.followAble))
                                {
                                    // opr_follow_uid is passed as ctrUid, which decides in
                                    // CloseFollow whether auto is switched back on.
                                    OpenFollow(data.members[i].opr_follow_uid);
                                }
                                else
                                {
                                    CloseFollow(data.members[i].opr_follow_uid);
                                }
                            }
                            else
                            {
                                CloseFollow(data.members[i].opr_follow_uid);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Needs an existing group and both uids in the message; otherwise the message is ignored.
    /// </summary>
    public void UpdateLeader(game_s2c_group_leader_change.request request)
    {
        if (null == myGroup || !request.HasLeader_uid || !request.HasGroup_uid)
        {
            return;
        }

        // The leader is written to whichever cached group matches group_uid; the hint below still
        // depends on myGroup.bLeader.
        GameGroupModel group = SetService.gGameGroupModelSet.FindModel(x => x.uid == request.group_uid);
        if (null != group)
        {
            group.leaderUid = request.leader_uid;
        }
        if (myGroup.bLeader)
        {
            UIDefWinService.ShowPopHintByTextId(210023);
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(210020, new List<object> { myGroup.GetMemberName(myGroup.leaderUid) });
        }
        ZoneObjectService.UpdateRelation();
        if (null != myGroup)
        {
            myGroup.NotifyDatumChange();
        }

        // Unlike UpdateGroup, the group data change event fires last here, after relations and the
        // model notification.
        if (OnGroupDataChangeEvts != null)
        {
            OnGroupDataChangeEvts();
        }
    }

    /// <summary>
    /// Status is read as a bool; in a group it goes to myGroup.isAutoMatching and isAutoMatchGroup
    /// is reset to false, otherwise it is stored in isAutoMatchGroup.
    /// </summary>
    public void UpdateMyGroupAutoMatchStatus(game_s2c_update_auto_match_status.request request)
    {
        if (null != myGroup)
        {
            isAutoMatchGroup = false;
            myGroup.isAutoMatching = MathHelper.SwitchIntToBool((int)request.status);
            // The hint appears only for a status change the player requested through the
            // SetAutoMatch methods; the flag is reset at the end so server-started updates show
            // nothing.
            if (isQuestSetAutoMatch)
            {
                UIDefWinService.ShowPopHintByTextId(myGroup.isAutoMatching ? 10131 : 10132);
            }
            if (OnGroupAutoMatchChangeEvts != null)
            {
                OnGroupAutoMatchChangeEvts();
            }
        }
        else
        {
            isAutoMatchGroup = MathHelper.SwitchIntToBool((int)request.status);
            if (isQuestSetAutoMatch)
            {
                UIDefWinService.ShowPopHintByTextId(isAutoMatchGroup ? 10131 : 10132);
            }
            if (OnNoGroupAutoMatchChangeEvts != null)
            {
                OnNoGroupAutoMatchChangeEvts();
            }
        }
        isQuestSetAutoMatch = false;
    }

    public Action OnGroupDataChangeEvts;
    public Action OnGroupMemberDataChange;
    public Action OnNewAddGroupEvts;

    public Action OnGroupAutoMatchChangeEvts;
    public Action OnNoGroupAutoMatchChangeEvts;
    #endregion

    #region 队伍邀请
    /// <summary>
    /// The invitation model is created or updated first, then listeners receive it as an object.
    /// </summary>
    public void GroupInvite(game_s2c_group_invite.request request)
    {
        GameGroupBeInvitedModel beInvitedModel = CreateElseUpdateBeInvitedModel(request);
        if (OnInviteAddedGroupEvts != null)
        {
            OnInviteAddedGroupEvts(beInvitedModel);
        }
    }

    public Action<object> OnInviteAddedGroupEvts;
    #endregion

    #region 退出队伍
    /// <summary>
    /// Clears cached group models and applicants only; myGroup is not reset by this handler.
    /// </summary>
    public void OutGroup(game_s2c_out_group.request request)
    {
        ClearAllGroupModel();
        ClearAllGroupApplyMember();
    }
    #endregion

    #region 申请入队
    /// <summary>
    /// Listeners are notified even when the message carries no applicant.
    /// </summary>
    private void onGroupNewApplyEvt(game_s2c_group_new_apply.request req)
    {
        if (req.HasApply_player)
        {
            AddNewApplyMember(req.apply_player);
        }
        gGameGroupMemberModelSet.NotifyDataChange();
    }

    /// <summary>
    /// Every applicant is added before a single change notification.
    /// </summary>
    private void OnGroupApplyListEvt(game_s2c_group_apply_list.request req)
    {
        if (req.HasApply_list)
        {
            for (int e = 0; e < req.apply_list.Count; e++)
            {
                AddNewApplyMember(req.apply_list[e]);
            }
        }
        gGameGroupMemberModelSet.NotifyDataChange();
    }

    /// <summary>
    /// Find-or-create by role_uid, so a repeated application updates the existing model instead of
    /// adding a second one; a tip is registered for the model before its fields are filled.
    /// </summary>
    private void AddNewApplyMember(group_member member)
    {
        if (null == member || string.IsNullOrEmpty(member.role_uid))
        {
            return;
        }
        GameGroupMemberModel model =  SetService.FindElseCreateGameGroupMemberModel(gGameGroupMemberModelSet, member.role_uid, 0);
        TipsService.AddTips( model, 40030002, 1 );
        model.SetByNetParam(member);
        model.NotifyDatumChange();
    }
    #endregion

    public bool isInGroup()
    {
        bool bInGroup = null != this.myGroup;
        return bInGroup;
    }

    public string myGroupUid
    {
        get
        {
            return (null != myGroup) ? myGroup.uid : null;
        }
    }

    #region 创建队伍
    /// <summary>
    /// The only failing case is already being in a group; otherwise a default result is returned.
    /// </summary>
    public OperationResult CheckCanCreateGroup()
    {
        OperationResult result = new OperationResult();
        if (isInGroup())
        {
            result.result = OperationResultEnum.inGroup;
            return result;
        }
        return result;
    }

    /// <summary>
    /// Only errno 0 acts. If myGroup is already set when the response arrives, the window opens
    /// now; otherwise a coroutine waits for it, and any earlier waiting coroutine is stopped so
    /// only one is pending.
    /// </summary>
    public void RequestCreateGroup(int groupId, Action succEvt = null)
    {
        GameFacade.QuestCreateGroup(groupId, delegate(Sproto.SprotoTypeBase rsp)
        {
            game_c2s_create_group.response response = (game_c2s_create_group.response)rsp;
            if (response.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(10130);
                if (null != myGroup)
                {
                    UIDefWinService.OpenMyGroup();
                }
                else
                {
                    if (mOpenWinCo != null)
                    {
                        StopCoroutine(mOpenWinCo);
                    }
                    mOpenWinCo = StartCoroutine(OpenGroupWindowCo());
                }

                if (null != succEvt)
                {
                    succEvt();
                }
            }
        });
    }
    Coroutine mOpenWinCo;
    /// <summary>
    /// Polls once per frame until myGroup is set, with no timeout; onReturnToLogin stops it.
    /// </summary>
    IEnumerator OpenGroupWindowCo()
    {
        while (null == myGroup)
        {
            yield return null;
        }
        UIDefWinService.OpenMyGroup();
        yield break;
    }


    public void CreateDefaultGroup(Action succEvt = null)
    {
        RequestCreateGroup(Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID, succEvt);
    }
    #endregion

    #region 退出队伍
    /// <summary>
    /// Always returns a default result; no condition is checked.
    /// </summary>
    public OperationResult CheckQuitGroup()
    {
        OperationResult result = new OperationResult();
        return result;
    }

    public void QuitGroup()
    {
        GameFacade.QuestQuitGroup();
    }
    #endregion

    #region 申请入队
    /// <summary>
    /// Checks run in order and each runs only while result is still successful; the full-group
    /// check uses the cached group, so a uid not in the local set skips it.
    /// </summary>
    public OperationResult CheckApplyGroup(string uid)
    {
        GameGroupModel group = GetGroupModel(uid);
        OperationResult result = new OperationResult();
        if (result.success && isInGroup())
        {
            result.result = OperationResultEnum.inGroup;
        }
        if (result.success && null != group && group.GroupMemberCount >= Formula.FMA_GROUP_MAX_MEMBER_COUNT)
        {
            result.result = OperationResultEnum.groupMemberFull;
        }
        return result;
    }

    public void ApplyGroup(string uid, Action<List<string>> succEvt = null)
    {
        List<string> uidList = new List<string>() { uid };
        ApplyGroups(uidList, succEvt);
    }

    /// <summary>
    /// On errno 0 a hint shows and succEvt receives response.success_list.
    /// </summary>
    private void ApplyGroups(List<string> uidList, Action<List<string>> succEvt = null)
    {
        GameFacade.QuestApplyGroup(uidList, delegate(Sproto.SprotoTypeBase rsp)
        {

            game_c2s_apply_group.response response = (game_c2s_apply_group.response)rsp;
            if (null != response && 0 == response.errno)
            {
                UIDefWinService.ShowPopHintByTextId(10101);
                if (null != succEvt)
                {
                    succEvt(response.success_list);
                }
            }
        });
    }
    #endregion

    #region 修改自动加入
    /// <summary>
    /// These four requests differ only in the first argument (1 to set, 0 to cancel) and the second
    /// (0 with the group's cfg id when in a group, 1 with a target id when not); each marks the
    /// request as player-started for the status hint.
    /// </summary>
    public void LeaderSetAutoMatch()
    {
        if (null != myGroup)
        {
            isQuestSetAutoMatch = true;
            GameFacade.QuestSetGroupAutoMatch(1, 0, myGroup.groupCfgId);
        }
    }

    public void LeaderSetCancelAutoMatch()
    {
        if (null != myGroup)
        {
            isQuestSetAutoMatch = true;
            GameFacade.QuestSetGroupAutoMatch(0, 0, myGroup.groupCfgId);
        }
    }

    public void NoGroupSetAutoMatch(int targetId)
    {
        if (null == myGroup)
        {
            isQuestSetAutoMatch = true;
            GameFacade.QuestSetGroupAutoMatch(1, 1, targetId);
        }
    }

    /// <summary>
    /// Unlike NoGroupSetAutoMatch, this sends the request whether or not myGroup is set.
    /// </summary>
    public void NoGroupSetCancelAutoMatch(int targetId)
    {
        isQuestSetAutoMatch = true;
        GameFacade.QuestSetGroupAutoMatch(0, 1, targetId);
    }

    private bool isQuestSetAutoMatch = false;

    public bool isAutoMatchGroup = false;
    #endregion

    #region 队伍加入
    /// <summary>
    /// Empty uid sends no request, and rsp is never called.
    /// </summary>
    public void JoinGroup(string uid, RequestResponseHandler rsp = null)
    {
        if (!string.IsNullOrEmpty(uid))
        {
            GameFacade.QuestJoinGroup(uid, rsp);
        }
    }

    public bool IsSelfGroupMember(string uid)
    {
        bool isMember = false;
        if (null != myGroup && !string.IsNullOrEmpty(uid))
        {
            isMember = myGroup.isGroupMember(uid);
        }
        return isMember;
    }
    #endregion

    #region 对队伍人员操作
    /// <summary>
    /// Sends the manage request with argument 1; succEvt runs only on errno 0.
    /// </summary>
    public void Invite(string targetUid, Action succEvt = null)
    {
        GameFacade.QuestManageGroupPlayer(targetUid, 1, delegate(Sproto.SprotoTypeBase rsp)
        {
            game_c2s_manage_group_player.response response = (game_c2s_manage_group_player.response)rsp;
            if (0 == response.errno)
            {
                if (null != succEvt)
                {
                    succEvt();
                }
            }
        });
    }

    /// <summary>
    /// Ignored without a group; each member entry is applied, then OnGroupMemberDataChange fires
    /// once.
    /// </summary>
    private void OnUpdateGroupMemberEvt(game_s2c_update_group_member_list.request request)
    {
        if (null == request || !request.HasMember_list)
        {
            return;
        }
        if (null == myGroup)
        {
            return;
        }
        for (int i = 0, imax = request.member_list.Count; i < imax; i++)
        {
            myGroup.UpdateGroupMemberInfo(request.member_list[i]);
        }

        if (OnGroupMemberDataChange != null)
        {
            OnGroupMemberDataChange();
        }
    }

    /// <summary>
    /// Position updates change models only; no callback fires.
    /// </summary>
    private void OnUpdateGroupMemberPosEvt(game_s2c_update_group_member_pos.request request)
    {
        if (null == request)
        {
            return;
        }
        if (null == myGroup)
        {
            return;
        }
        if (request.HasMember_list)
        {
            for (int e = 0; e < request.member_list.Count; e++)
            {
                myGroup.UpdateMemberPos(request.member_list[e]);
            }
        }
    }

    /// <summary>
    /// Uses List.Add, so the same uid can be stored more than once; IsExistInviteUids still answers
    /// correctly.
    /// </summary>
    public void AddInviteUid(string uid)
    {
        if (!string.IsNullOrEmpty(uid))
        {
            invitedUids.Add(uid);
        }
    }

    public void ClearAllInvitedUids()
    {
        invitedUids.Clear();
    }

    public bool IsExistInviteUids(string uid)
    {
        return invitedUids.Contains(uid);
    }

    #endregion

    #region Other
    /// <summary>
    /// Resets all group state for a new login; follow flags are cleared directly without
    /// CloseFollow, so masks, AssistService and follow events are not touched.
    /// </summary>
    void onReturnToLogin()
    {
        gGameGroupSet.ClearModel();
        gGameGroupMemberModelSet.ClearModel();
        gGameGroupBeInvitedModelSet.ClearModel();
        myGroup = null;
        isAutoMatchGroup = false;
        isQuestSetAutoMatch = false;

        mTeamFollow = false;
        mTeamFollowWait = false;

        if (mOpenWinCo != null)
        {
            StopCoroutine(mOpenWinCo);
        }
        mOpenWinCo = null;

        invitedUids.Clear();
    }

    /// <summary>
    /// Static, so the invited uids are shared by any instance and cleared only by
    /// ClearAllInvitedUids and onReturnToLogin.
    /// </summary>
    static List<string> invitedUids = new List<string>();
    #endregion
    /// <summary>
    /// Passes each callback through DelegateHelper.ClearNullTarget and stores the result; the
    /// static follow events are always processed, instance events only while the singleton exists.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onOpenFollowEvt = DelegateHelper.ClearNullTarget(onOpenFollowEvt);
        onCloseFollowEvt = DelegateHelper.ClearNullTarget(onCloseFollowEvt);
        if (Singleton<GroupService>.instance != null)
            Singleton<GroupService>.instance.OnGroupDataChangeEvts = DelegateHelper.ClearNullTarget(Singleton<GroupService>.instance.OnGroupDataChangeEvts);
        if (Singleton<GroupService>.instance != null)
            Singleton<GroupService>.instance.OnGroupMemberDataChange = DelegateHelper.ClearNullTarget(Singleton<GroupService>.instance.OnGroupMemberDataChange);
        if (Singleton<GroupService>.instance != null)
            Singleton<GroupService>.instance.OnNewAddGroupEvts = DelegateHelper.ClearNullTarget(Singleton<GroupService>.instance.OnNewAddGroupEvts);
        if (Singleton<GroupService>.instance != null)
            Singleton<GroupService>.instance.OnGroupAutoMatchChangeEvts = DelegateHelper.ClearNullTarget(Singleton<GroupService>.instance.OnGroupAutoMatchChangeEvts);
        if (Singleton<GroupService>.instance != null)
            Singleton<GroupService>.instance.OnNoGroupAutoMatchChangeEvts = DelegateHelper.ClearNullTarget(Singleton<GroupService>.instance.OnNoGroupAutoMatchChangeEvts);
        if (Singleton<GroupService>.instance != null)
            Singleton<GroupService>.instance.OnInviteAddedGroupEvts = DelegateHelper.ClearNullTarget(Singleton<GroupService>.instance.OnInviteAddedGroupEvts);
    }
}
