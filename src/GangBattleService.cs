/*
 * Forwards gang-war pushes into two global models and opens the battle result window with its
 * rewards. Handlers are subscribed in Awake, but the models are created in Start, so a push
 * arriving between the two is dropped by the null checks. Rewards from each result replace the
 * previous list in the static awards property.
 */
using GameS2CSprotoType;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GangBattleService : Singleton<GangBattleService>
{
    #region Params

    public static GBCampGlobalModel campGlobalModel { get; private set; }

    public static WarMissionGlobalModel warMissionGlobalModel { get; private set; }
    
    #endregion

    #region  Method
    void Awake()
    {
        EventService.GSPushEvents.OnUpdateWarBossInfo += UpdateCampModel;
        EventService.GSPushEvents.OnUpdateWarMissionInfo += OnUpdateWarMissionInfo;
        EventService.GSPushEvents.OnLeagueWarResult += OnLeagueWarResult;
    }

    void Start()
    {
        // Creates the global models that the push handlers write into.
        campGlobalModel = SetService.CreateGlobalModel<GBCampGlobalModel>();
        warMissionGlobalModel = SetService.CreateGlobalModel<WarMissionGlobalModel>();
    }

    /// <summary>
    /// Removes the three handlers that Awake added.
    /// </summary>
    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateWarBossInfo -= UpdateCampModel;
        EventService.GSPushEvents.OnUpdateWarMissionInfo -= OnUpdateWarMissionInfo;
        EventService.GSPushEvents.OnLeagueWarResult -= OnLeagueWarResult;
    }

    /// <summary>
    /// Ignored until Start has created the model.
    /// </summary>
    void UpdateCampModel(GameS2CSprotoType.game_s2c_update_war_boss_info.request request)
    {
        if (campGlobalModel != null)
        {
            campGlobalModel.SetInfo(request);
        }
    }

    void OnUpdateWarMissionInfo(GameS2CSprotoType.game_s2c_update_war_mission_info.request request)
    {
        if(warMissionGlobalModel!=null)
        {
            warMissionGlobalModel.SetRequest(request);
        }
    }

    /// <summary>
    /// Stays null until a result with an award list arrives. After that the same list is reused.
    /// </summary>
    public static List<ItemInfoModel> awards { get; set; }
    void OnLeagueWarResult(GameS2CSprotoType.game_s2c_league_war_result.request request)
    {
        // The reward list is reused and cleared for each result. When a result has no award list,
        // the list is left empty.
        if (request.HasAward_list)
        {
            if (awards == null)
            {
                awards = new List<ItemInfoModel>();
            }
            else
            {
                awards.Clear();
            }
            for (int i = 0; i < request.award_list.Count; i++)
            {
                // Each award is built from item id and count with itemBindType.all.
                ItemInfoModel itemInfoModel = new ItemInfoModel((int)request.award_list[i].itemid, (int)request.award_list[i].itemcount, itemBindType.all);
                awards.Add(itemInfoModel);
            }
        }
        else if (awards != null)
        {
            awards.Clear();
        }
        // cmdArgs1 carries "1" for a win and "0" otherwise.
        UIService.OpenWindow(new Intent
        {
            winId = UIWinConfig.WindowID.GuildBattleResult,
            cmdArgs1 = request.is_win?"1":"0",    
        });
    }
    #endregion

    #region  Client Only

    /// <summary>
    /// Has nothing to clear; the method body is empty.
    /// </summary>
    public static void ClearUnvalidRef()
    {
    }
    #endregion
}
