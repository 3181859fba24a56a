/*
 * Keeps the client's battlefield models in step with server PVP messages and lets the UI read
 * them. Awake creates the camp global model and subscribes handlers to server response and push
 * events, and OnDestroy removes the same handlers. Each handler finds or creates models in the
 * static sets that SetService owns, fills them from network data and then notifies listeners.
 * Several 20v20 and 1v1 updates wrap their writes between SaveBakeData and OnDataSaved.
 * OnEnter3V3Battle and OnExit3v3Battle must be called as a pair. The 1v1 requests cache rank and
 * challenge time in static properties that QuestChallenge checks later.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;
using Sproto;

/// <summary>
/// A singleton whose model-set accessors are all static. Each access reads the current SetService
/// global, so the accessors always reflect whatever set SetService holds at that moment.
/// </summary>
public class BattleFieldService : Singleton<BattleFieldService>,IServiceUpdatedCfg
{
#region [Model Info]
    public static PlayerBattlefieldModelSet battlefieldSet
    {
        get { return SetService.gPlayerBattlefieldModelSet; }
    }
        
    /// <summary>
    /// Searches by battleType 4 on every call instead of caching the result. Callers in the 1v1
    /// code check the result for null before using it.
    /// </summary>
    public static PlayerBattlefieldModel battlefield1v1
    {
        get
        {
            return battlefieldSet.FindModel(x => x.battleType == 4);
        }
    }

    /// <summary>
    /// Resolves the battlefield whose battleType is 1. OnUpdatePvp3Info and OnUpdatePvpReadyStatus
    /// both rely on the value 1 standing for this battlefield.
    /// </summary>
    public static PlayerBattlefieldModel battlefield3v3
    {
        get
        {
            return battlefieldSet.FindModel(x => x.battleType == 1);
        }
    }

    public static PlayerBattlefieldModel battlefield20v20
    {
        get
        {
            return battlefieldSet.FindModel(x => x.battleType == 3);
        }
    }

    public static PlayerPvpAwardModelSet pvpAwardSet
    {
        get { return SetService.gPlayerPvpAwardModelSet; }
    }

    public static PlayerPvpRankAwardModelSet pvpRankAwardSet
    {
        get { return SetService.gPlayerPvpRankAwardModelSet; }
    }
    
    public static PvpPlayerInfoModelSet pvpPlayerInfoSet
    {
        get { return SetService.gPvpPlayerInfoModelSet; }
    }

    public static PvpPlayerResultModelSet pvpPlayerResultSet
    {
        get { return SetService.gPvpPlayerResultModelSet; }
    }

    public static PlayerBattleFieldInfoModelSet playerBattlefieldInfoSet
    {
        get { return SetService.gPlayerBattleFieldInfoModelSet; }
    }
    
    public static Pvp1v1PlayerInfoModelSet pvp1v1PlayerInfoModelSet
    {
        get { return SetService.gPvp1v1PlayerInfoModelSet; }
    }

    public static Pvp1v1HistroyModelSet pvp1v1HistroyModelSet
    {
        get { return SetService.gPvp1v1HistroyModelSet; }
    }

    /// <summary>
    /// Holds the rewards from the last 3v3 result. OnPvpResult clears and refills it, so after each
    /// result it contains only that match's items.
    /// </summary>
    public static List<ItemInfoModel> battleOverAward = new List<ItemInfoModel>();
    /// <summary>
    /// Caches one explain model per rankType through GetBattleExplain, and reuses each model across
    /// calls.
    /// </summary>
    public static List<BattleExplainModel> battleExplains = new List<BattleExplainModel>();
#endregion

    /// <summary>
    /// Assigned once in Awake. On20v20TeamScore drops score pushes while this is still null.
    /// </summary>
    public static BattleFieldCampGlobalModel bfCampGlobalModel { get; private set; }
    public BattleFieldService() { }

    /// <summary>
    /// Each subscription lasts for the service's lifetime and needs a matching removal in
    /// OnDestroy. Without it, EventService would keep calling handlers on a destroyed service.
    /// </summary>
    private void Awake()
    {
        bfCampGlobalModel = SetService.CreateGlobalModel<BattleFieldCampGlobalModel>();
        EventService.GSResponseEvents.OnRequestBattleListResponseEvt += OnRequestBattleListResponseEvt;
        EventService.GSPushEvents.OnUpdatePvpStatus += OnUpdatePvpStatus;
        EventService.GSPushEvents.OnUpdatePvpReadyStatus += OnUpdatePvpReadyStatus;
        EventService.GSPushEvents.OnBreakCurPvpMatch += OnBreakCurPvpMatch;
        EventService.GSPushEvents.OnUpdatePvp3Info += OnUpdatePvp3Info;
        EventService.GSPushEvents.On20v20Info += On20v20Info;
        EventService.GSPushEvents.On20v20SignList += On20v20SignList;
        EventService.GSPushEvents.On20v20IsEnter += On20v20IsEnter;
        EventService.GSPushEvents.On20v20Result += On20v20Result;
        EventService.GSPushEvents.On1v1Result += On1v1Result;
        EventService.GSPushEvents.On20v20TeamScore += On20v20TeamScore;
    }

    private void OnDestroy()
    {
        EventService.GSResponseEvents.OnRequestBattleListResponseEvt -= OnRequestBattleListResponseEvt;
        EventService.GSPushEvents.OnUpdatePvpStatus -= OnUpdatePvpStatus;
        EventService.GSPushEvents.OnUpdatePvpReadyStatus -= OnUpdatePvpReadyStatus;
        EventService.GSPushEvents.OnBreakCurPvpMatch -= OnBreakCurPvpMatch;
        EventService.GSPushEvents.OnUpdatePvp3Info -= OnUpdatePvp3Info;
        EventService.GSPushEvents.On20v20Info -= On20v20Info;
        EventService.GSPushEvents.On20v20SignList -= On20v20SignList;
        EventService.GSPushEvents.On20v20IsEnter -= On20v20IsEnter;
        EventService.GSPushEvents.On20v20Result -= On20v20Result;
        EventService.GSPushEvents.On1v1Result -= On1v1Result;
        EventService.GSPushEvents.On20v20TeamScore -= On20v20TeamScore;
    }

    /// <summary>
    /// 进入3v3战斗调用
    /// </summary>
    public void OnEnter3V3Battle ()
    {
        // Clears leftovers first so the fill below starts from an empty set.
        RemoveAllPlayerBattleInfoSet();

        //监听战斗结果
        EventService.GSPushEvents.OnPvpResult += OnPvpResult;

        //监听角色创建，用于排行榜数据更新
        SetService.gActorModelSet.onCreateModelEvts += OnCreateActorEvt;
        // An actor being created or destroyed triggers a full rescan of zone objects, not a single
        // add or remove.
        SetService.gActorModelSet.onDestroyModelEvts += onDestroyModelEvt;
        // Seeds the set with players already in the zone, because the create event only reports
        // actors that appear after subscribing.
        AddAllZonePlayerToPlayerBattleInfoSet();
    }

    /// <summary>
    /// 退出3v3战斗调用
    /// </summary>
    public void OnExit3v3Battle ()
    {
        // Removes exactly the three handlers that OnEnter3V3Battle added.
        EventService.GSPushEvents.OnPvpResult -= OnPvpResult;
        SetService.gActorModelSet.onCreateModelEvts -= OnCreateActorEvt;
        SetService.gActorModelSet.onDestroyModelEvts -= onDestroyModelEvt;
        // Closes the same window id that OnPvpResult opens.
        UIService.CloseWindow(9190004);

        // Clears only after unsubscribing, so no create or destroy event can refill the set
        // afterwards.
        RemoveAllPlayerBattleInfoSet();
    }

    /// <summary>
    /// selfRank and careerRank are written by both 1v1 list responses and reset to 0 in
    /// onReturnToLogin.
    /// </summary>
    public static int selfRank { get; private set; }
    public static int careerRank { get; private set; }
    /// <summary>
    /// A valid-until value that QuestChallenge passes to TimerService. A positive remaining time
    /// blocks a challenge until it is reset.
    /// </summary>
    public static long challengeTime { get; private set; }

    /// <summary>
    /// Reset to 0 in onReturnToLogin along with the rank fields.
    /// </summary>
    public static long scoreRank { get; private set; }

    #region IServiceUpdatedCfg

    /// <summary>
    /// Runs through the IServiceUpdatedCfg callback and refills the award, rank award and 3v3 level
    /// sets from the reloaded configuration.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllPlayerPvpAwardModel(pvpAwardSet);
        SetService.FillAllPlayerPvpRankAwardModel(pvpRankAwardSet);
        SetService.FillAllPvp3v3LevelModel(SetService.gPvp3v3LevelModelSet);
    }

    #endregion

    /// <summary>
    /// Updates each listed battlefield and then notifies once. The notification fires even when the
    /// list is absent, so listeners refresh on every response.
    /// </summary>
    void OnRequestBattleListResponseEvt(game_c2s_request_battle_list.response rps)
    {
        if(rps.HasList)
        {
            for (int i = 0; i < rps.list.Count; i++)
            {
                UpdateElseCreateBattleField(rps.list[i]);
            }
        }
        
        battlefieldSet.NotifyDataChange();
    }

    /// <summary>
    /// Maps a server battle type to the first config row whose battle_type column matches, and uses
    /// that row's cfgId as both model key and config id. Example: for battle type 1 with matching
    /// rows at indexes 4 and 7, row 4's cfgId is used. Entries with no type or no matching row are
    /// dropped without any message.
    /// </summary>
    void UpdateElseCreateBattleField(battle_info data)
    {
        if (data == null)
        {
            return;
        }

        if (data.HasBattle_type)
        {
            int battleType = (int)data.battle_type;
            var cfgIndexs = CfgService.gPlayerBattlefieldModelCSVCfgLoader.sheet.FindAllItemByHeaderName("battle_type", battleType);
            if(cfgIndexs != null && cfgIndexs.Count > 0)
            {
                int cfgId = CfgService.gPlayerBattlefieldModelCSVCfgLoader.GetcfgIdByIndex(cfgIndexs[0]);
                var module = SetService.FindElseCreatePlayerBattlefieldModel(battlefieldSet, cfgId, cfgId);
                module.SetBattleInfoData(data);
            }
        }
    }

    /// <summary>
    /// An error code is shown but does not stop processing, so a push carrying both an error and a
    /// battle type still updates the model.
    /// </summary>
    void OnUpdatePvpStatus(game_s2c_update_pvp_status.request data)
    {
        if (data.errno != ERRNO_ERRORID.ERR_NOERROR)
        {
            UIDefWinService.PopupErrorCode(data.errno, data.err_args);
        }

		if (data.HasBattle_type)
		{
            int battleType = (int)data.battle_type;
			// Uses the battle type itself as both model key and config id, without the config-row
			// lookup that UpdateElseCreateBattleField performs.
			var module = SetService.FindElseCreatePlayerBattlefieldModel(battlefieldSet, battleType, battleType);
		    module.SetStatusData(data);
			battlefieldSet.NotifyDataChange();
		}
    }

    /// <summary>
    /// 匹配成功后更新玩家信息列表
    /// </summary>
    void OnUpdatePvpReadyStatus(game_s2c_update_pvp_ready_status.request data)
    {
        // When a player list is present the set is rebuilt from scratch. A push without a list
        // leaves the previous players in place.
        if(data.HasPlayer_list)
        {
            pvpPlayerInfoSet.ClearModel();
            for(int i=0;i<data.player_list.Count;i++)
            {
                UpdateElseCreatePvpPlayerInfo(data.player_list[i]);
            }
            // Only the 3v3 model's isSelEnterBattle flag decides whether the enter-wait window
            // opens.
            if(battlefield3v3.isSelEnterBattle)
            {
                UIDefWinService.OpenBattleEnterWait();
            }
            pvpPlayerInfoSet.NotifyDataChange();
        }
    }

    /// <summary>
    /// Entries without role_uid are skipped. role_uid is the key, so a uid that appears twice in
    /// one list updates the same model twice.
    /// </summary>
    void UpdateElseCreatePvpPlayerInfo(GameS2CSprotoType.pvp_player_info data)
    {
        if(data.HasRole_uid)
        {
            var module = SetService.FindElseCreatePvpPlayerInfoModel(pvpPlayerInfoSet, data.role_uid);
            module.SetByNetData(data);
        }
    }

    public void RemoveAllPvpPlayerInfo()
    {
        pvpPlayerInfoSet.ClearModel();
    }

    /// <summary>
    /// Only shows a hint to the player; no model state changes when a match is broken.
    /// </summary>
    void OnBreakCurPvpMatch(game_s2c_break_cur_pvp_match.request data)
    {
        UIDefWinService.ShowPopHintByTextId(270201);
    }
    
    /// <summary>
    /// The push carries no battle type, so it is always applied to the model with id 1. The set is
    /// marked dirty here instead of being notified.
    /// </summary>
    void OnUpdatePvp3Info(game_s2c_update_pvp_3_info.request data)
    {
        int battleType = 1;
        var module = SetService.FindElseCreatePlayerBattlefieldModel(battlefieldSet, battleType, battleType);
        module.UpdatePvp3Info(data);
        battlefieldSet.SetDirty();
    }

    void OnPvpResult(game_s2c_pvp_result.request data)
    {
        // Clears both collections first, so a result without lists still opens the window without
        // showing the previous match's data.
        battleOverAward.Clear();
        pvpPlayerResultSet.ClearModel();
        
        if(data.HasAward_list)
        {
            for(int i=0;i<data.award_list.Count;i++)
            {
                // Item id and count are cast to int, and the reward uses bind type all.
                ItemInfoModel infoModel = new ItemInfoModel((int)data.award_list[i].itemid, (int)data.award_list[i].itemcount, itemBindType.all);
                battleOverAward.Add(infoModel);
            }
        }

        if(data.HasList)
        {
            for(int i=0;i<data.list.Count;i++)
            {
                UpdateElseCreatePvpPlayerResult(data.list[i]);
            }
        }
        
        // Opens the window only after both collections are filled. OnExit3v3Battle later closes
        // the same window id.
        UIService.OpenWindow(new Intent(null, 9190004));
    }

    void UpdateElseCreatePvpPlayerResult(pvp_player_result data)
    {
        if(data.HasRole_uid)
        {
            var module = SetService.FindElseCreatePvpPlayerResultModel(pvpPlayerResultSet, data.role_uid);
            module.SetByNetData(data);
        }
    }

    void On20v20Info(game_s2c_20v20_info.request data)
    {
        // The SaveBakeData calls here and the OnDataSaved calls at the end bracket all camp and
        // fighting-model writes. The closing calls run in reverse order and still run when either
        // team is missing.
        SetService.gBattleFieldCampInfoModelSet.SaveBakeData();
        SetService.gPlayerBattleFieldFightingModelSet.SaveBakeData();

        // Both teams must be present, otherwise neither camp is touched.
        if (data.HasTeam_1 && data.HasTeam_2) { 
            int campID1 = (int)data.team_1.team_id;
            BattleFieldCampInfoModel camp1 = SetService.FindElseCreateBattleFieldCampInfoModel(campID1);

            int campID2 = (int)data.team_2.team_id;
            BattleFieldCampInfoModel camp2 = SetService.FindElseCreateBattleFieldCampInfoModel(campID2);

            // The boolean tells the two teams apart: team_1 gets true and team_2 gets false.
            camp1.SetDataBy20V20Info(data.team_1, true);
            camp2.SetDataBy20V20Info(data.team_2, false);
        }
        SetService.gPlayerBattleFieldFightingModelSet.OnDataSaved();
        SetService.gBattleFieldCampInfoModelSet.OnDataSaved();
    }

    //20v20报名时间列表
    void On20v20SignList(game_s2c_20v20_sign_list.request request)
    {
        // Each listed id serves as both model key and config id. Entries are updated inside the
        // save bracket, and listeners are notified once after OnDataSaved.
        SetService.gPvp20TimeModelSet.SaveBakeData();
        if (request.HasList)
        {
            for (int i = 0; i < request.list.Count; i++)
            {             
                int cfgID = (int)request.list[i].id;
                var model = SetService.FindElseCreatePvp20TimeModel(cfgID, cfgID);
                model.SetData(request.list[i]);
            }
        }
        SetService.gPvp20TimeModelSet.OnDataSaved();
        SetService.gPvp20TimeModelSet.NotifyDataChange();
    }

    void On20v20IsEnter(game_s2c_20v20_is_enter.request request)
    {
        List<ConfirmWinBtn> btnLst = new List<ConfirmWinBtn>();
        // The Execute_Btn countdown goes on the right (OK) button when is_enter is true and on the
        // left (No) button otherwise. The other button gets no countdown.
        btnLst.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 270510, WindowModel.ModalResult.mrNo, request.is_enter ? ConfirmWinBtn.RemainTimeType.Nil : ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 270509));
        btnLst.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 270508, WindowModel.ModalResult.mrOK, request.is_enter ? ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn : ConfirmWinBtn.RemainTimeType.Nil, 270507));

        // Falls back to an empty title when text model 270506 is missing.
        string title = string.Empty;
        TextModel textModel = SysDefService.GetTMById(270506);
        if (textModel != null)
        {
            title = textModel.finalText;
        }

        UIDefWinService.ShowMessage(title, (w) =>
        {
            switch (w.modelResult)
            {
                // Only the accept path sends a callback, and it shows a hint when the server
                // reports no error. Declining and cancelling both send false without a callback.
                case WindowModel.ModalResult.mrOK:
                    GameFacade.Quest20V20Confirm(true, (int)request.id, (rsp) =>
                    {                       
                        var response = (game_c2s_20v20_confirm.response)rsp;
                        if (response.errno == ERRNO_ERRORID.ERR_NOERROR)
                        {
                            UIDefWinService.ShowPopHintByTextId(270159);
                        }
                    });
                    break;
                case WindowModel.ModalResult.mrNo:
                case WindowModel.ModalResult.mrCancel:
                    GameFacade.Quest20V20Confirm(false, (int)request.id);
                    break;
                // Any other result sends nothing to the server.
                default:
                    break;
            }

        }, Formula.FMA_ENTER_20V20_CONFIRM_WAIT_TIME, btnLst, false, false);
    }

    void On20v20Result(game_s2c_20v20_result.request request)
    {
        // Uses the same save bracket as On20v20Info, but the settlement window opens only after
        // both sets have called OnDataSaved.
        SetService.gBattleFieldCampInfoModelSet.SaveBakeData();
        SetService.gPlayerBattleFieldFightingModelSet.SaveBakeData();

        if (request.HasTeam_1 && request.HasTeam_2)
        {
            int campID1 = (int)request.team_1.team_id;
            BattleFieldCampInfoModel camp1 = SetService.FindElseCreateBattleFieldCampInfoModel(campID1);

            camp1.SetDataBy20V20Result(request.team_1, true);

            int campID2 = (int)request.team_2.team_id;
            BattleFieldCampInfoModel camp2 = SetService.FindElseCreateBattleFieldCampInfoModel(campID2);

            camp2.SetDataBy20V20Result(request.team_2, false);
        }

        // Builds a fresh list for each result, unlike battleOverAward. An absent award list passes
        // an empty list to the settlement window.
        List<ItemInfoModel> lst = new List<ItemInfoModel>();
        if (request.HasAward_list)
        {
            for (int i = 0; i < request.award_list.Count; i++)
            {
                ItemInfoModel model = new ItemInfoModel((int)request.award_list[i].itemid, (int)request.award_list[i].itemcount, itemBindType.all);
                lst.Add(model);
            }
        }

        SetService.gPlayerBattleFieldFightingModelSet.OnDataSaved();
        SetService.gBattleFieldCampInfoModelSet.OnDataSaved();

        UIDefWinService.OpenBatte20V20Settlement(lst);
    }

    void On20v20TeamScore(game_s2c_20v20_team_score.request request)
    {
        // Drops score pushes that arrive before Awake has created the global model.
        if (bfCampGlobalModel == null)
            return;

        bfCampGlobalModel.SetTeamScore(request);
    }

    /// <summary>
    /// 用于显示当前lv所需要的分数
    /// </summary>
    /// <param name="score"></param>
    /// <returns></returns>
    public Pvp3v3LevelModel GetCurLevelModel(long score)
    {
        // Scans config ids 1 to count in order and stops at the first level whose max_score is
        // above the score. Example: with maxima 100, 300 and 600, a score of 300 fails ids 1 and 2
        // and selects 3. If no level qualifies, including when the config is empty, id stays 1.
        int id = 1;
        for (int i = 0; i < CfgService.gPvp3v3LevelModelCSVCfgLoader.count; ++i )
        {
            if (score < CfgService.gPvp3v3LevelModelCSVCfgLoader.Getmax_scoreById(i + 1))
            {
                id = i + 1;
                break;
            }
                        
        }
      
        // Finds or creates the model for that id, so repeated calls reuse one instance per level.
        var tmp = SetService.gPvp3v3LevelModelSet.FindElseCreateModel(id, id);
        return tmp;
    }

    #region [Player Info]

    /// <summary>
    /// 玩家列表加玩家信息
    /// </summary>
    public void AddPlayerBattlefieldInfoByUid(string uid)
    {
        // A uid with no zone object adds nothing.
        var obj = ZoneObjectService.GetZoneObject(uid,false);
        if(obj == null)
        {
            return;
        }
              
        AddPlayerBattlefieldInfoByCharacter(obj);
    }

    /// <summary>
    /// 玩家列表加玩家信息
    /// </summary>
    public void AddPlayerBattlefieldInfoByCharacter(ZoneObject obj )
    {
        // Ignores null objects and non-player objects. A player already in the set is found by uid
        // and refreshed, not added a second time.
        if(obj == null)
        {
            return;
        }

        if(!obj.isPlayer)
        {
            return;
        }

        var model = SetService.FindElseCreatePlayerBattleFieldInfoModel(playerBattlefieldInfoSet, obj.uid);
        if(model != null)
        {
            model.SetData(obj);
        }
    }
    #endregion
    #region [Manager Player]

    void AddAllZonePlayerToPlayerBattleInfoSet()
    {
        // Adds or refreshes every zone player and then notifies once. When the zone list is null
        // it neither adds nor notifies.
        var objList = ZoneObjectService.GetAllZoneObjects();
        if (objList != null)
        {
            for (int i = 0; i < objList.Count; i++)
            {
                AddPlayerBattlefieldInfoByCharacter(objList[i]);
            }
            playerBattlefieldInfoSet.NotifyDatumChange();
        }
    }

    void RemoveAllPlayerBattleInfoSet()
    {
        Debug.Log("exit 3V3 clear all palyer info set");
        // Empties the set. OnEnter3V3Battle calls this before filling and OnExit3v3Battle calls it
        // after unsubscribing.
        playerBattlefieldInfoSet.ClearModel();
    }

    /// <summary>
    /// 角色创建触发
    /// </summary>
    void OnCreateActorEvt(ActorModel actor)
    {
        // Ignores the actor argument; every creation rescans all zone objects.
        AddAllZonePlayerToPlayerBattleInfoSet();
    }

    void onDestroyModelEvt(ActorModel actor)
    {
        // Also rescans all zone objects, so players still in the zone are refreshed.
        AddAllZonePlayerToPlayerBattleInfoSet();
    }

#endregion

#region [1v1]

    void On1v1Result(game_s2c_1v1_result.request request)
    {
        // Chooses between two full-screen effects by is_win, then requests the challenger list
        // again so ranks reflect the result.
        UIService.PlayFullScreenEffect(request.is_win ? 5 : 6, false);
        Quest1v1ChallengeList();
    }


    /// <summary>
    /// 更新排位赛数据（缺经验值）
    /// </summary>
    /// <param name="datum"></param>
    public void UpdatePvpData(GameSprotoType.activity_data datum)
    {
        // Does nothing when there is no data or no 3v3 model yet.
        if (datum == null || battlefield3v3 == null)
            return;

        battlefield3v3.UpdatePvpByActivityInfo(datum);
    }

    /// <summary>
    /// 请求1v1挑战者列表,切换tab会调用一次
    /// </summary>
    public void Quest1v1ChallengeList(Action evt = null)
    {
        // On success, caches both ranks and the challenge time, then merges the listed players
        // into the 1v1 set inside the save bracket. It then pushes the ranks into the 1v1
        // battlefield model if that model exists. An error response leaves every cached value
        // unchanged.
        GameFacade.Quest1v1ChallengeList((Sproto.SprotoTypeBase rsp) =>
        {
            var response = (game_c2s_1v1_challenge_list.response)rsp;
            if (response.errno == ERRNO_ERRORID.ERR_NOERROR)
            {
                selfRank = (int)response.self_rank;
                careerRank = (int)response.career_rank;
                challengeTime = response.challenge_time;

                pvp1v1PlayerInfoModelSet.SaveBakeData();
                if (response.HasList)
                {
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        var playerInfoModel = SetService.FindElseCreatePvp1v1PlayerInfoModel(response.list[i].role_uid);
                        playerInfoModel.SetElseUpdateData(response.list[i]);
                    }
                }               
                pvp1v1PlayerInfoModelSet.OnDataSaved();

                var module = battlefield1v1;
                if (module != null)
                {
                    module.UpdateRank(selfRank, careerRank);
                }                
            }
        });
    }

    /// <summary>
    /// 刷新1v1挑战者列表
    /// </summary>
    public void QuestRefrest1v1List(Action evt = null)
    {
        // Follows the same flow as Quest1v1ChallengeList, but leaves challengeTime unchanged and
        // invokes evt only after a successful update.
        GameFacade.QuestRefresh1v1List((Sproto.SprotoTypeBase rsp) =>
        {
            var response = (game_c2s_refresh_1v1_list.response)rsp;
            if (response.errno == ERRNO_ERRORID.ERR_NOERROR)
            {
                selfRank = (int)response.self_rank;
                careerRank = (int)response.career_rank;

                pvp1v1PlayerInfoModelSet.SaveBakeData();
                if (response.HasList)
                {
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        var playerInfoModel = SetService.FindElseCreatePvp1v1PlayerInfoModel(response.list[i].role_uid);
                        playerInfoModel.SetElseUpdateData(response.list[i]);
                    }
                }
                pvp1v1PlayerInfoModelSet.OnDataSaved();

                var module = battlefield1v1;
                if (module != null)
                {
                    module.UpdateRank(selfRank, careerRank);
                }

                if (evt != null)
                    evt();
            }
        });
    }

    /// <summary>
    /// 请求排位赛对战记录
    /// </summary>
    /// <param name="time">时间截-首次请求置0</param>
    /// <param name="isBack">向前翻页或向后翻页</param>
    /// <param name="evt"></param>
    public void QuestPvp1v1History(long time,bool isBack,Action evt = null)
    {
        // Keys each history entry by its time, so a page that overlaps an earlier one updates the
        // same entries instead of duplicating them. Null entries are skipped, notification fires
        // only for a non-empty list, and evt runs after every response, empty ones included.
        GameFacade.QuestGet1v1HistoryList(time,isBack,(Sproto.SprotoTypeBase rsp) =>
        {
            var response = (game_c2s_get_1v1_history_list.response)rsp;
            if (response.HasList && response.list.Count > 0)
            {
                for(int i = 0;i < response.list.Count;i++)
                {
                    var data = response.list[i];
                    if (data == null)
                        continue;

                    var historyModel = SetService.FindElseCreatePvp1v1HistroyModel(data.time);
                    {
                        historyModel.SetElseUpdateData(response.list[i]);
                    }                    
                }
                pvp1v1HistroyModelSet.NotifyDataChange();
            }

            if (evt != null)
                evt();
        });
    }

  
    /// <summary>
    /// 请求排位赛挑战次数
    /// </summary>
    /// <param name="evt"></param>
    public void QuestPvp1V1ChallengeTime(Action evt = null)
    {
        // On success, stores the new challengeTime from the response; QuestChallenge checks this
        // value on the next attempt.
        GameFacade.QuestReset1v1ChallengeTime((Sproto.SprotoTypeBase rsp) =>
        {
            var response = (game_c2s_reset_1v1_challenge_time.response)rsp;
            if (response.errno == ERRNO_ERRORID.ERR_NOERROR)
            {
                UIDefWinService.ShowPopHintByTextId(270135);
                challengeTime = response.challenge_time;

                if (evt != null)
                    evt();
            }
        });
    }

    /// <summary>
    /// 挑战
    /// </summary>
    public void QuestChallenge(string targetUid,RequestResponseHandler evt = null)
    {
        // Checks run in this order: target, then challenge item count, then cooldown. The request
        // is sent only when all three pass.
        if (string.IsNullOrEmpty(targetUid))
        {
            return;
        }

        long haveItemNum = PackageService.GetItemCountById(Formula.FMA_1V1_CHALLENGE_ITEM_ID, itemBindType.all, true);
        if (haveItemNum == 0)
        {
            // With no challenge item, offers to buy from the first special-shop entry that lists
            // it. If no entry lists it, the method returns without any message.
            SpecialShopBuyModel buyModel = ShopService.specialShopBuyModelSet.FindModel(x => x.itemIds != null && x.itemIds.Contains(Formula.FMA_1V1_CHALLENGE_ITEM_ID));
            if (buyModel != null)
            {              
                string name;
                int absNum;
                int itemResId;
                buyModel.GetConsumeStrAndNum(out name, out absNum, out itemResId);
                string text = SysDefService.GetTextStrById(270133, new List<object>() { name });
                UIDefWinService.ShowMessage(text, () =>
                {
                    // Buys one unit; the challenge itself is not retried after buying.
                    GameFacade.QuestBuySpecialItem(buyModel.cfgId, 1);

                });
            }
            return;
        }

        // A positive remaining time means the challenge is still on cooldown. The dialog offers to
        // spend the reset item, and accepting calls QuestPvp1V1ChallengeTime without a callback.
        long ms = TimerService.GetRemaintimeByValidtimeMs(challengeTime);
        if (ms > 0)
        {
            ItemInfoModel model = new ItemInfoModel(Formula.FMA_1V1_RESET_CONSUME_ITEM_ID,Formula.FMA_1V1_RESET_CONSUME_COUNT, itemBindType.all);
            string text = SysDefService.GetTextStrById(270134, new List<object>() { model.GetNumAndNameStr() });
            UIDefWinService.ShowMessage(text, () =>
            {
                QuestPvp1V1ChallengeTime();
            });
            return;
        }

        GameFacade.Quest1v1Challenge(targetUid,evt);
    }
#endregion
#region [Get Func]
        
        /// <summary>
    /// 显示使用
    /// </summary>
    /// <returns></returns>
    public List<PlayerBattlefieldModel> GetAllBattlefield()
    {
        // Leaves out battlefields whose openLevel is above the player's level and any with
        // battleType 0.
        return battlefieldSet.FindAllModel(x => ZoneObjectService.selfLevel >= x.openLevel && x.battleType != 0);
    }

    /// <summary>
    /// 根据type查询
    /// </summary>
    public PlayerBattlefieldModel GetBattlefield(int type)
    {
        return battlefieldSet.FindModel(x => x.battleType == type);
    }

    /// <summary>
    /// 获取当前匹配中的战场
    /// </summary>
    public PlayerBattlefieldModel GetMatchingBattleField()
    {
        // Returns the first model that is matching. If several are flagged, set order decides
        // which one comes back.
        return battlefieldSet.FindModel(x => x.isMatching);
    }

    /// <summary>
    /// 查询正在等待进入的战场
    /// </summary>
    public PlayerBattlefieldModel GetEnterWaitBattleField()
    {
        // Either of the two enter flags qualifies a battlefield; the first match in set order is
        // returned.
        return battlefieldSet.FindModel(x => x.isSelEnterBattle || x.isWaitEnterBattle);
    }

    /// <summary>
    /// 查询所有PVP排名奖励模块,按照排名排序
    /// </summary>
    /// <returns></returns>
    public List<PlayerPvpRankAwardModel> GetPVPRankAwards(int eType)
    {
        // Fills the set from config the first time it is found empty, so this works even before
        // onUpdatedCfgLoaded has run.
        if (pvpRankAwardSet.count == 0)
        {
            SetService.FillAllPlayerPvpRankAwardModel(pvpRankAwardSet);
        }
                
        return pvpRankAwardSet.FindAllModel(x => x.battleType.Equals(eType));
    }

    public PlayerPvpRankAwardModel GetPvpRankAwardByTypeAndLv(int eType, int lv)
    {
        if(pvpRankAwardSet.count == 0)
        {
            SetService.FillAllPlayerPvpRankAwardModel(pvpRankAwardSet);
        }

        // Both rank bounds are inclusive. Example: minRank 1 and maxRank 10 match lv 1 and lv 10.
        // If ranges overlap, the first model found is returned.
        return pvpRankAwardSet.FindModel(x => x.battleType.Equals(eType) && x.minRank <= lv && x.maxRank >= lv);
    }

    /// <summary>
    /// 获取己方或敌方的player列表
    /// </summary>
    /// <param name="isSelfCamp">true-己方，false-敌方</param>
    /// <returns></returns>
    public List<PlayerBattleFieldInfoModel> GetCampList(bool isSelfCamp)
    {
        List<PlayerBattleFieldInfoModel> playerList = new List<PlayerBattleFieldInfoModel>();

        //查询自己阵营
        int selfCamp = 0;
        // When the self entry or its zoneObject is missing, selfCamp stays 0, so camp 0 is treated
        // as the player's own camp.
        var playerInfo = playerBattlefieldInfoSet.FindModel(x => x.isSelf);
        if (playerInfo != null && playerInfo.zoneObject != null)
        {
            selfCamp = playerInfo.camp;
        }

        if (isSelfCamp)
        {
            // Puts self first in the own-camp list, ahead of teammates.
            if (playerInfo != null)
                playerList.Add(playerInfo);
            var dpsList = playerBattlefieldInfoSet.FindAllModel(x => x.camp.Equals(selfCamp) && !x.isSelf);
            if (dpsList != null)
            {
                playerList.AddRange(dpsList);
            }
        }
        else
        {
            // The enemy list is everyone whose camp differs from selfCamp. When the camp is known,
            // self is excluded because it shares selfCamp.
            var dpsList = playerBattlefieldInfoSet.FindAllModel(x => !x.camp.Equals(selfCamp));
            if (playerList != null)
            {
                playerList.AddRange(dpsList);
            }
        }
        
        return playerList;
    }


    /// <summary>
    /// 根据BaseInfo获取攻略
    /// </summary>
    public static BattleExplainModel GetBattleExplain(BattleExplainBaseInfoModel baseInfo)
    {
        // Reuses the cached model whose base info has the same rankType, or else creates and
        // caches a new one. Each call replaces the base info and issues a score query before
        // notifying listeners.
        BattleExplainModel model = battleExplains.Find(x => x.baseInfo.rankType == baseInfo.rankType);
        if (model == null)
        {
            model = new BattleExplainModel();
            battleExplains.Add(model);
        }

        model.SetBaseInfo(baseInfo);
        model.QueryScore();
        model.NotifyDatumChange();

        return model;
    }

    #endregion

#region [OnReturnToLogin]
    void onReturnToLogin()
    {
        // Resets every cached battlefield collection and the rank fields to their defaults, so
        // nothing from one session carries into the next login.
        battlefieldSet.ClearModel();
        pvpPlayerInfoSet.ClearModel();
        pvpPlayerResultSet.ClearModel();
        playerBattlefieldInfoSet.ClearModel();
        battleOverAward.Clear();

        pvp1v1PlayerInfoModelSet.ClearModel();
        pvp1v1HistroyModelSet.ClearModel();

        battleExplains.Clear();

        selfRank = 0;
        careerRank = 0;
        challengeTime = 0;
        scoreRank = 0;
    }
#endregion
#region  [无效引用需要清除的内容]



    public static void ClearUnvalidRef()
    {
       
    }

    #endregion
}

#region [攻略]
/// <summary>
/// Serializable settings for one explain entry. rankType is the key that GetBattleExplain matches
/// on when reusing cached models.
/// </summary>
[Serializable]
public class BattleExplainBaseInfoModel : LiteModelBase
{
    /// <summary>
    /// 排行类型，RP（Returns Rank）-战场回归
    /// </summary>
    public int rankType;

    /// <summary>
    /// 是否显示评分
    /// </summary>
    public bool showScore;

    /// <summary>
    /// PD评分
    /// </summary>
    public long scoreRank;

    /// <summary>
    /// 更新服务器同步数据间隔
    /// </summary>
    public float updateScoreTime = 20f;

    public BattleExplainBaseInfoModel() {}
}
#endregion
