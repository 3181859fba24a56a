/*
 * Keeps the client's gang state in step with server pushes and serves it to the rest of the game.
 * Awake subscribes handlers to push events. Each handler writes into model sets reached through
 * SetService, which the static properties expose, and then notifies listeners or shows hint
 * windows. A league-info push makes that gang the current one, refreshes its applicants and
 * requests the member list, whose callback fills the member set. Gang-creation agreement data sits
 * in static fields until onReturnToLogin resets them along with every set, and gang-call travel
 * and donation requests are issued from here too.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;
using GameS2CSprotoType;
using Sproto;

public class GangService : Singleton<GangService>, IServiceUpdatedCfg, IService
{
    public static string gangUidTemp;
    public static string invitorUidTemp;
    public static string gangNameTemp;

    /// <summary>
    /// Raised with no arguments after a gang-removal push has emptied the member and applicant
    /// sets, and before the gang model itself is removed.
    /// </summary>
    public static Action OnSelfGangBuildChangeEvt;
    /// <summary>
    /// Raised from OnLeagueInfo with the incoming gang model before selfGang is reassigned, so
    /// handlers can still read the previous gang through selfGang.
    /// </summary>
    public static Action<PlayerGangModel> OnSelfGangChangeEvt;


    /// <summary>
    /// The local player's current gang. It is set by OnLeagueInfo, cleared by OnDelLeague when the
    /// removed uid matches, and cleared by onReturnToLogin; it is null otherwise.
    /// </summary>
    public static PlayerGangModel selfGang { get; private set; }

    public static PlayerGangModelSet gangSet { get { return SetService.gPlayerGangModelSet; } }
    public static PlayerGangMemberModelSet memberSet { get { return SetService.gPlayerGangMemberModelSet; } }
    public static PlayerGangApplyMemberModelSet applyMemberSet { get { return SetService.gPlayerGangApplyMemberModelSet; } }
    public static PlayerGangEventModelSet eventSet { get { return SetService.gPlayerGangEventModelSet; } }
    public static PlayerGangSkillModelSet skillSet { get { return SetService.gPlayerGangSkillModelSet; } }

    public static PlayerGangSevenDragonModelSet gSevenDragonModelSet { get { return SetService.gPlayerGangSevenDragonModelSet; } }
    public static PlayerGangServenDragonRivalListModelSet gSevenDragonRivalListModelSet { get { return SetService.gPlayerGangServenDragonRivalListModelSet; } }
    static string mCreateUId = string.Empty;
    static string mSponsorName = string.Empty;
    static string mGangName = string.Empty;
    /// <summary>
    /// Raw valid tick from the last creation sync push. It is 0 until such a push arrives and again
    /// after onReturnToLogin.
    /// </summary>
    static long mCreateValidTime = 0;
    static GangCheckMemberModelSet mCheckMemberSet { get { return SetService.gGangCheckMemberModelSet; } }
    public static string sponsorName { get { return mSponsorName; } }
    public static string gangName { get { return mGangName; } }
    public static string createUid { get { return mCreateUId; } }
    /// <summary>
    /// Returns the remaining time that TimerService derives from the stored tick, not the tick
    /// itself.
    /// </summary>
    public static long createValidTime
    {
        get
        {
            return TimerService.GetRemaintimeByValidtimeMs(mCreateValidTime);
        }
    }

    /// <summary>
    /// Created in Awake, so the null check in OnLeagueInfo only guards pushes that arrive before
    /// Awake has run.
    /// </summary>
    public static GangImpeachModel gangImpeachModel { get; private set; }

    #region 初始化
    /// <summary>
    /// Each of the eleven subscriptions here has a matching removal in Destory, and a new push
    /// handler needs both.
    /// </summary>
    void Awake()
    {
        EventService.GSPushEvents.OnLeagueInfo += OnLeagueInfo;
        EventService.GSPushEvents.OnDelLeague += OnDelLeague;
        EventService.GSPushEvents.OnUpdateLeagueMember += OnUpdateLeagueMember;
        EventService.GSPushEvents.OnDelLeagueMember += OnDelLeagueMember;
        EventService.GSPushEvents.OnLeagueInvite += OnLeagueInvite;
        EventService.GSPushEvents.OnNewLeagueApply += OnNewLeagueApply;
        EventService.GSPushEvents.OnDelLeagueApply += OnDelLeagueApply;
        EventService.GSPushEvents.OnUpdateLeagueSkill += OnUpdateLeagueSkill;
        EventService.GSPushEvents.OnLeagueIn += OnLeagueIn;
        EventService.GSPushEvents.OnLeagueTitleChange += OnLeagueTitleChange;
        EventService.GSPushEvents.OnLeagueSyncRequest += OnGangCreateAgreeInfo;

        gangImpeachModel = SetService.CreateGlobalModel<GangImpeachModel>();
    }

    /// <summary>
    /// Removes the same eleven handlers that Awake added, so the pushes stop reaching this
    /// instance.
    /// </summary>
    void Destory()
    {
        EventService.GSPushEvents.OnLeagueInfo -= OnLeagueInfo;
        EventService.GSPushEvents.OnDelLeague -= OnDelLeague;
        EventService.GSPushEvents.OnUpdateLeagueMember -= OnUpdateLeagueMember;
        EventService.GSPushEvents.OnDelLeagueMember -= OnDelLeagueMember;
        EventService.GSPushEvents.OnLeagueInvite -= OnLeagueInvite;
        EventService.GSPushEvents.OnNewLeagueApply -= OnNewLeagueApply;
        EventService.GSPushEvents.OnDelLeagueApply -= OnDelLeagueApply;
        EventService.GSPushEvents.OnUpdateLeagueSkill -= OnUpdateLeagueSkill;
        EventService.GSPushEvents.OnLeagueIn -= OnLeagueIn;
        EventService.GSPushEvents.OnLeagueTitleChange -= OnLeagueTitleChange;
        EventService.GSPushEvents.OnLeagueSyncRequest -= OnGangCreateAgreeInfo;
    }

    /// <summary>
    /// Configures gangSet with uid-based initialization and a prefab loaded from SystemPrefab/Gang.
    /// </summary>
    void Start()
    {
        gangSet.UseUidInitor();
        gangSet.modelPrefab = ResourcesService.Load("SystemPrefab/Gang");
    }

    /// <summary>
    /// Pre-builds config-backed models once configs are loaded: one skill-level model for each
    /// value in the level column, plus title, seven-dragon, call, donate and battle-group models.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        PlayerGangSkillLevelModelCSVCfgLoader loader = CfgService.gPlayerGangSkillLevelModelCSVCfgLoader;
        List<int> levelIds = loader.sheet.FindAllItemByHeaderIndex<int>(loader.m_level_Idx);
        for (int i = 0; i < levelIds.Count; i++)
        {
            // Converts the level value to its sheet entry id and passes that id as both arguments.
            int level = loader.sheet.FindEntryId(levelIds[i]);
            SetService.FindElseCreatePlayerGangSkillLevelModel(level, level);
        }
        SetService.FillAllPlayerGangTitleCfgModel(SetService.gPlayerGangTitleCfgModelSet);

        SetService.FillAllPlayerGangSevenDragonModel(SetService.gPlayerGangSevenDragonModelSet);

        SetService.FillAllGangCallModel(SetService.gGangCallModelSet);
        SetService.FillAllGangDonateModel(SetService.gGangDonateModelSet);
        SetService.FillAllGangBattleGroupModel(SetService.gGangBattleGroupModelSet);
    }
    #endregion

    #region 帮派数据
    /// <summary>
    /// Handles a full gang-info push. A push without a league changes nothing.
    /// </summary>
    void OnLeagueInfo(game_s2c_league_info.request request)
    {
        if (request.HasLeague)
        {
            // The gang-set update is bracketed by SaveBakeData here and OnDataSaved below, the
            // same pattern the other bulk loads in this class use.
            gangSet.SaveBakeData();
            PlayerGangModel m = SetService.FindElseCreatePlayerGangModel(gangSet, request.league.guid);
            // The change event fires only when the model instance differs, for example on a first
            // join while selfGang is null or on a switch to another uid. Repeat pushes for the
            // same gang skip it.
            if(selfGang != m)
            {
                if (OnSelfGangChangeEvt != null)
                {
                    OnSelfGangChangeEvt(m);
                }
            }
            selfGang = m; //当前帮派
            selfGang.isSelfGang = true;
            selfGang.SetElseUpdateGangData(request); //设置帮派数据
            gangSet.OnDataSaved();

            // Applicants are refreshed only when the push carries a list. Otherwise the existing
            // applicant models stay as they are.
            if (request.league.HasApply_list)
            {
                applyMemberSet.SaveBakeData();
                for (int i = 0; i < request.league.apply_list.Count; i++)
                {
                   PlayerGangApplyMemberModel m1 = SetService.FindElseCreatePlayerGangApplyMemberModel(applyMemberSet, request.league.apply_list[i].role_uid);
                   m1.SetElseUpdateData(request.league.apply_list[i]);
                   m1.NotifyDatumChange();
                }
                applyMemberSet.OnDataSaved();
            }

            //请求帮派成员数据
            GameFacade.QuestLeagueMemberList(GetLeagueMemberListCB);

            // Vote info is applied right after the member-list request is sent, without waiting
            // for its reply.
            if (request.league.HasVote_info && gangImpeachModel != null)
            {
                gangImpeachModel.SetByNet(request.league.vote_info);
            }
        }
    }

    /// <summary>
    /// The hint and the window close run even when the push has no league uid; only the clearing of
    /// state depends on that uid.
    /// </summary>
    void OnDelLeague(game_s2c_del_league.request request)
    {
        if (request.HasLeague_uid)
        {
            // selfGang is cleared only when the removed uid matches it, but the member and
            // applicant sets are emptied whenever a uid is present.
            if (selfGang != null && string.Equals(selfGang.uid, request.league_uid))
            {
                selfGang = null;
            }
            memberSet.ClearModel();
            memberSet.NotifyDataChange();
            applyMemberSet.ClearModel();
            applyMemberSet.NotifyDataChange();
            if (OnSelfGangBuildChangeEvt != null)
            {
                OnSelfGangBuildChangeEvt();
            }

            gangSet.RemoveModel(request.league_uid);
            gangSet.NotifyDataChange();
        }
        List<object> args = null;
        if (request.HasArgs)
        {
            // Boxes each argument so the list can be passed as format arguments to the hint text.
            args = request.args.ConvertAll(x => { return x as object; });
        }
        // Out types other than REMOVE and OUT show no hint, but the gang main window is still
        // closed.
        switch ((DelLeagueOutTypeId)request.out_type)
        {
            case DelLeagueOutTypeId.REMOVE:
                {
                    UIDefWinService.ShowPopHintByTextId(290143, args);
                }
                break;
            case DelLeagueOutTypeId.OUT:
                {
                    UIDefWinService.ShowPopHintByTextId(290144, args);
                }
                break;
        }
        UIService.CloseWindow(UIDefConstantService.DefWinId.gDefWinId_GangMainWin);
    }

    /// <summary>
    /// Creates or updates one member by role uid. A push without a member or without a role uid
    /// changes nothing.
    /// </summary>
    void OnUpdateLeagueMember(game_s2c_update_league_member.request request)
    {
        if (request.HasMember)
        {
            if (request.member.HasRole_uid)
            {
                PlayerGangMemberModel m = SetService.FindElseCreatePlayerGangMemberModel(memberSet, request.member.role_uid);
                m.SetElseUpdateMemberInfo(request.member);
                memberSet.NotifyDataChange();
            }
        }
    }

    /// <summary>
    /// Removes the member with the given uid and notifies the set's listeners, but only when the
    /// push carries a uid.
    /// </summary>
    void OnDelLeagueMember(game_s2c_del_league_member.request request)
    {
        if (request.HasDel_uid)
        {
            memberSet.RemoveModel(request.del_uid);
            memberSet.NotifyDataChange();
        }
    }

    /// <summary>
    /// Picks one of two texts depending on whether the inviter, looked up in memberSet, can accept
    /// members. An inviter missing from the set, or an invite without a uid, gives the 290702 text.
    /// </summary>
    void OnLeagueInvite(game_s2c_league_invite.request request)
    {
        string hintTxt = string.Empty;

        bool canAccept = false;
        if (request.HasInvite_uid)
        {
            PlayerGangMemberModel a = memberSet.FindModel(x => { return x.uid.Equals(request.invite_uid); });
            if (a != null)
            {
                canAccept = a.isCanAcceptMember;
            }
        }
        TextModel txtModel = SysDefService.GetTMById(canAccept ? 290701 : 290702);
        if (hintTxt != null)
        {
            hintTxt = txtModel.GetFinalText(new List<object>() { request.invite_name, request.league_name });
        }

        // The invite tip is queued only once the local player's level is at least the
        // league-member minimum. Below that level the invite is dropped without any tip.
        if (ZoneObjectService.selfLevel >= Formula.FMA_LEAGUE_MEMBER_MIN_LEVEL)
        {
            TipsService.AddTips(Tip_FuncType.TIP_FUNC_GANG_INVITE, request.invite_name, request.league_name, request.invite_uid, request.league_uid);
        }
    }

    /// <summary>
    /// Creates or updates one applicant by role uid, then notifies both that model and the whole
    /// set.
    /// </summary>
    void OnNewLeagueApply(game_s2c_new_league_apply.request request)
    {
        if (request.HasApply_info)
        {
            if (request.apply_info.HasRole_uid && request.apply_info.HasRole_uid)
            {
                PlayerGangApplyMemberModel m = SetService.FindElseCreatePlayerGangApplyMemberModel(applyMemberSet, request.apply_info.role_uid);
                m.SetElseUpdateData(request.apply_info);
                m.NotifyDatumChange();
                applyMemberSet.NotifyDataChange();
            }
        }
    }

    /// <summary>
    /// Removes every listed applicant and then notifies once for the whole batch.
    /// </summary>
    void OnDelLeagueApply(game_s2c_del_league_apply.request request)
    {
        if (request.HasApply_uid_list)
        {
            for (int i = 0; i < request.apply_uid_list.Count; i++)
            {
              applyMemberSet.RemoveModel(request.apply_uid_list[i]);
            }
            applyMemberSet.NotifyDataChange();
        }
    }

    /// <summary>
    /// One push can both create or update one skill and remove another. The skill set is notified
    /// even when neither field is present.
    /// </summary>
    void OnUpdateLeagueSkill(game_s2c_update_league_skill.request request)
    {
        if (request.HasLeague_skill)
        {
            // The skill id from the push is used as both the config id and the model key.
            int skillId = (int)request.league_skill.skill_id;
            PlayerGangSkillModel m = SetService.FindElseCreatePlayerGangSkillModel(skillId, skillId);
            m.SetElseUpdateData(request.league_skill);
        }
        if (request.HasDel_skill_id)
        {
            skillSet.RemoveModel((int)request.del_skill_id);
        }

        skillSet.NotifyDataChange();
    }

    void OnLeagueIn(game_s2c_league_in.request request)
    {
        UIDefWinService.ShowPopHintByTextId(290142, new List<object>() { request.league_name ?? string.Empty });
    }

    /// <summary>
    /// A title of 0 or below leaves m null, so the hint shows an empty title name. A change_type of
    /// 0 selects the 290145 text, and any other value selects 290146.
    /// </summary>
    void OnLeagueTitleChange(game_s2c_league_title_change.request request)
    {
        int titleId = (int)request.title;
        PlayerGangTitleCfgModel m = null;
        if (titleId > 0)
        {
            m = SetService.FindElseCreatePlayerGangTitleCfgModel(titleId, titleId);
        }
        if (request.change_type == 0)
        {
            UIDefWinService.ShowPopHintByTextId(290145, new List<object>() { request.operate_name, m != null && m.nameTxt != null ? m.nameTxt.finalText : string.Empty });
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(290146, new List<object>() { request.operate_name, m != null && m.nameTxt != null ? m.nameTxt.finalText : string.Empty });
        }
    }
    /// <summary>
    /// Loads the skill box from player data, skipping entries with a skill id of 0 or below. For
    /// example, a box with ids {3, 0, 5} yields models 3 and 5.
    /// </summary>
    public void PlayerLeagueData(league_data data)
    {
        if (data != null && data.HasLeague_skill_box)
        {
            skillSet.SaveBakeData();
            for (int i = 0; i < data.league_skill_box.Count; i++)
            {
                int skillId = (int)data.league_skill_box[i].skill_id;
                if (skillId <= 0)
                {
                    continue;
                }
                PlayerGangSkillModel m = SetService.FindElseCreatePlayerGangSkillModel(skillSet, skillId, skillId);
                m.SetElseUpdateData(data.league_skill_box[i]);
            }
            skillSet.OnDataSaved();
        }
    }

    #endregion

    #region 帮派成员
    /// <summary>
    /// Callback for the member-list request sent from OnLeagueInfo. A null list leaves the member
    /// set untouched.
    /// </summary>
    void GetLeagueMemberListCB(List<league_member> list)
    {
        if (list == null)
        {
            return;
        }
        SetService.gPlayerGangMemberModelSet.SaveBakeData();
        for (int i = 0; i < list.Count; i++)
        {
            PlayerGangMemberModel m = SetService.FindElseCreatePlayerGangMemberModel(SetService.gPlayerGangMemberModelSet, list[i].role_uid);
            m.SetElseUpdateMemberInfo(list[i]);
        }
        SetService.gPlayerGangMemberModelSet.OnDataSaved();
    }
    #endregion

    #region 帮派信息
    public PlayerGangModel GetSelfGangModel()
    {
        return selfGang;
    }

    /// <summary>
    /// Returns null when the player is not in a gang, like SelfGangMapUid below.
    /// </summary>
    public string SelfGangUid()
    {
        PlayerGangModel gangModel = selfGang;
        return gangModel != null ? gangModel.uid : null;
    }

    public string SelfGangMapUid
    {
        get
        {
            PlayerGangModel gangModel = selfGang;
            return gangModel != null ? gangModel.mapUid : null;
        }
    }

    /// <summary>
    /// True exactly when selfGang is set.
    /// </summary>
    public bool isInGang
    {
        get { return GetSelfGangModel() != null; }
    }

    #endregion

    #region 帮派技能
    /// <summary>
    /// Finds a skill model by its config's skill group. Models without a config never match.
    /// </summary>
    public PlayerGangSkillModel GetGangSkill(int skillGroup)
    {
        return skillSet.FindModel(x => x.cfg != null && x.cfg.skillGroup.Equals(skillGroup));
    }

    /// <summary>
    /// Matches on the model's config id, which PlayerLeagueData sets to the skill id.
    /// </summary>
    public PlayerGangSkillModel GetGangSkillById(int id)
    {
        return skillSet.FindModel(x => x.cfgId.Equals(id));
    }
    #endregion

    #region Member
    public PlayerGangMemberModel GetGangMember(string uid)
    {
        return memberSet.GetModel(uid);
    }

    public bool HaveGangMember(string uid)
    {
        return memberSet.HaveModel(uid);
    }

    /// <summary>
    /// If the member's title is in needConfirmTitleList, only an OK-only message with txtId is
    /// shown and no kick is sent. Otherwise a confirmation naming the member is shown, and the kick
    /// request is sent on confirm. A model that isn't in memberSet does nothing.
    /// </summary>
    public void KickGang(ModelBase model, List<int> needConfirmTitleList, int txtId)
    {
        if (model != null)
        {
            PlayerGangMemberModel member = memberSet.FindModel(x => { return x.uid.Equals(model.uid); });
            if (member != null)
            {
                if (needConfirmTitleList != null && needConfirmTitleList.Exists(x => x.Equals(member.title)))
                {
                    List<ConfirmWinBtn> btnInfos = new List<ConfirmWinBtn>();
                    btnInfos.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK));
                    UIDefWinService.ShowMessage(txtId, null, 0, win =>
                    {

                    }, btnInfos);
                }
                else
                {
                    // If text 300102 is not found, the confirmation shows an empty string.
                    string confirmTxt = string.Empty;
                    TextModel txtModel = SysDefService.GetTMById(300102);
                    if (txtModel != null)
                    {
                        confirmTxt = txtModel.GetFinalText(new List<object>() { member.playerName });
                    }
                    UIDefWinService.ShowMessage(confirmTxt, () =>
                    {
                        GameFacade.QuestLeagueKick(member.uid, rsp =>
                           {
                               game_c2s_league_kick.response res = (game_c2s_league_kick.response)rsp;
                               // The success hint appears only when errno is 0; any other result
                               // shows nothing here.
                               if (res.errno == 0)
                               {
                                   UIDefWinService.ShowPopHintByTextId(300101);
                               }
                           });
                    }, 0);
                }
            }
        }
    }
    #endregion

    #region Activity


    /// <summary>
    /// Each field is overwritten only when the push carries it, so a partial push keeps the earlier
    /// values. Role entries are created or updated by uid, and the wait window is opened on every
    /// push.
    /// </summary>
    private void OnGangCreateAgreeInfo(game_s2c_league_sync_request.request request)
    {
        if (request.HasValid_tick)
        {
            mCreateValidTime = request.valid_tick;
        }
        if (request.HasUid)
        {
            mCreateUId = request.uid;
        }
        if (request.HasCreateor_name)
        {
            mSponsorName = request.createor_name;
        }
        if (request.HasLeague_name)
        {
            mGangName = request.league_name;
        }
        if (request.HasRole_list)
        {
            for (int i = 0; i < request.role_list.Count; i++)
            {
                GangCheckMemberModel m = mCheckMemberSet.FindElseCreateModel(request.role_list[i].role_uid);
                if (m != null)
                {
                    m.SetAgreeInfo(request.role_list[i]);
                }
            }
        }
        UIDefWinService.OpenGangCreateWaitWin();
        mCheckMemberSet.NotifyDataChange();
    }

    /// <summary>
    /// Empties the creation check-member set without notifying its listeners.
    /// </summary>
    public static void RemoveAllCheckMember()
    {
        mCheckMemberSet.ClearModel();
    }

    public static List<GangCheckMemberModel> GetAllCheckMember()
    {
        return mCheckMemberSet.GetAllModels();
    }
    #endregion

    #region 帮会召唤
    /// <summary>
    /// Executor of the last gang-call travel. It is kept so that a new call first removes the
    /// previous one before starting.
    /// </summary>
    static BaseCmdExecutor mCmdExecutor = null;
    /// <summary>
    /// Unless the call config uses the server position, the config's map and position replace the
    /// arguments and mapUid is dropped, so the transfer gets a null map guid.
    /// </summary>
    public static void GangCallTrans(int cfgId, int mapId, string mapUid, Vector3 destPos)
    {
        GangCallModel callModel = SetService.FindElseCreateGangCallModel(cfgId, cfgId);
        if (!callModel.useServerPos)
        {
            mapId = callModel.mapId;
            destPos = callModel.destPos;
            mapUid = null;
        }
        // The position is divided by 100, so (1500, 0, 2300) becomes (15, 0, 23).
        destPos = destPos / 100f;
        List<CmdBaseModel> cmds = new List<CmdBaseModel>();
        // Builds a transfer through the target map's default transfer id, followed by a move to
        // destPos, and hands both to CmdService as parallel commands.
        int transId = CfgService.gMapModelBaseCSVCfgLoader.GetdefTransIdById(mapId, mapId);
        TransferAutoCmd tAutoCmd = new TransferAutoCmd();
        tAutoCmd.transferId = transId;
        tAutoCmd.mapGuid = mapUid;
        tAutoCmd._LoadedCfg();
        cmds.Add(tAutoCmd);
        MoveAutoCmd mAutoCmd = new MoveAutoCmd();
        mAutoCmd.destPos = destPos;
        cmds.Add(mAutoCmd);
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(cmds);
    }

    /// <summary>
    /// Rebuilds the donate events keyed by list index 0..n-1. On an error or a response without a
    /// list no models are filled, yet SaveBakeData and OnDataSaved still bracket the callback.
    /// </summary>
    public static void QuestAllDonateEvent()
    {
        GameFacade.GetGangDonateEventList((rsp) =>
                                              {
                                                  SetService.gGangDonateEventModelSet.SaveBakeData();
                                                  game_c2s_get_league_supply_list.response res = (game_c2s_get_league_supply_list.response)rsp;
                                                  if (res != null && res.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                                                  {
                                                      if (res.HasList)
                                                      {
                                                          for (int i = 0, iMax = res.list.Count; i < iMax; i++)
                                                          {
                                                              GangDonateEventModel model = SetService.FindElseCreateGangDonateEventModel(i, i);
                                                              model.SetByData(res.list[i]);
                                                          }
                                                      }
                                                  }

                                                  SetService.gGangDonateEventModelSet.OnDataSaved();
                                              });
    }

    /// <summary>
    /// A successful donation triggers a full reload of the donate events.
    /// </summary>
    public static void QuestGangDonate(int cfgId)
    {
        GameFacade.GangDonate(cfgId, (rsp) =>
                                      {
                                          game_c2s_add_league_money.response res = (game_c2s_add_league_money.response)rsp;
                                          if (res != null && res.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                                          {
                                              QuestAllDonateEvent();
                                          }
                                      });
    }
    #endregion Activity

    /// <summary>
    /// Resets all static gang state: selfGang, every model set, the creation data and the call
    /// executor reference. The executor is only forgotten, not removed from CmdService.
    /// </summary>
    void onReturnToLogin()
    {
        selfGang = null;
        gangSet.ClearModel();
        memberSet.ClearModel();
        applyMemberSet.ClearModel();
        eventSet.ClearModel();
        skillSet.ClearModel();

        gSevenDragonModelSet.ClearModel();
        gSevenDragonRivalListModelSet.ClearModel();

        mCheckMemberSet.ClearModel();
        mCreateValidTime = 0;
        mCreateUId = string.Empty;
        mSponsorName = string.Empty;
        mGangName = string.Empty;
        mCmdExecutor = null;
    }

    /// <summary>
    /// Rebuilds OnSelfGangBuildChangeEvt through DelegateHelper.ClearNullTarget.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        OnSelfGangBuildChangeEvt = (Action)DelegateHelper.ClearNullTarget(OnSelfGangBuildChangeEvt);
    }
}
