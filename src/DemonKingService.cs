/*
 * Fetches the demon king list from the server and rebuilds the shared DemonKingModelSet from it,
 * and shows a tip when the server pushes the remaining boss count. The set is cleared on return to
 * login and by RemoveAllFixedPointModel.
 */
#region using

using UnityEngine;
using System.Collections.Generic;
using Sproto;
using GameSprotoType;
using GameS2CSprotoType;


#endregion

/// <summary>
/// 获取魔王服务器数据
/// </summary>
public class DemonKingService : Singleton<DemonKingService> 
{
    #region  服务器相应回调部分
    private static RequestResponseHandler QueryDemonKingBaseAttrRequestResponseHandler = null;
    #endregion

    /// <summary>
    /// 魔王集合
    /// </summary>
    public static DemonKingModelSet gDemonKingModelSet
    {
        get { return SetService.gDemonKingModelSet; }
    }

    void Awake()
    {
        EventService.GSPushEvents.OnBoss2List += UpdateDemonCount;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnBoss2List -= UpdateDemonCount;
    }

    /// <summary>
    /// 清除魔王信息
    /// </summary>
    public void RemoveAllFixedPointModel()
    {
        gDemonKingModelSet.ClearModel();
    }

    /// <summary>
    /// 获取所有魔王信息
    /// </summary>
    public List<DemonKingModel> GetAllDemonKingList()
    {
        return gDemonKingModelSet.GetAllModels();
    }

    #region 功能函数

    public void QuestDemonKingList()
    {
        GameFacade.QuestDemonKingList(
        rps =>
        {
			var response = (GameSprotoType.game_c2s_boss2_list.response)rps;
            if (response != null)
            {
			    // The set is cleared and refilled only on a success code with a list; entries with
			    // an empty map uid are skipped, and each model is keyed by its map uid and
			    // receives its list index.
			    if (response.errno == Formula.FMA_ERROR_CODE_SUCCESS && response.HasList)
                {
                    gDemonKingModelSet.ClearModel();
                    DemonKingModel single = null;
                    int resCount = 0;
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        string mapuid = response.list[i].map_uid;
                        if (!string.IsNullOrEmpty(mapuid))
                        {
                            single = gDemonKingModelSet.FindElseCreateModel(mapuid, (int)response.list[i].map_id);
                            single.SetBossMapInfo(response.list[i], i);
                            resCount += single.bossCount;
                            resCount += single.monsterCount;
                        }
                    }
                }
                // Listeners are notified for any non-null response, even one with an error code,
                // in which case the set is left unchanged.
                gDemonKingModelSet.NotifyDataChange();
            }
        });
    }
    #endregion

    #region 内部作用

    void UpdateDemonCount(game_s2c_boss2_list.request request)
    {
        // The pushed remaining boss count becomes the tip's single parameter.
        TipsService.AddTips(40030027, (int)request.boss_left_count);
    }
    #endregion

    #region 逻辑回调部分

    void onReturnToLogin()
    {
        gDemonKingModelSet.ClearModel();
    }

    #endregion

}
