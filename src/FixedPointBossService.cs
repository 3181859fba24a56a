/*
 * Keeps client models of fixed-point bosses for each activity type and rebuilds them from the
 * server's boss list. The static table maps an activity id to a tip index used for the boss-count
 * tip, and ids not in the table give 0. Models whose boss and monster counts are both 0 are
 * removed before each rebuild.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FixedPointBossService : Singleton<FixedPointBossService>
{
    /// <summary>
    /// Alias of SetService.gFixedPointBossModelSet, shared with SetService.
    /// </summary>
    public static FixedPointBossModelSet gFixedPointBossModelSet { get { return SetService.gFixedPointBossModelSet; } }
    //UI type->cfg，在有定点boss时记录对应index提示
    static Hashtable table = new Hashtable(3);
    /// <summary>
    /// Fills the static table through SetHash.
    /// </summary>
    void Awake()
    {
        SetHash();
    }

    void SetHash()
    {
        table.Add(12, 7);
        table.Add(13, 8);
        table.Add(14, 9);
    }

    /// <summary>
    /// Unlisted types give 0; listed ones give their mapped index, for example 13 gives 8.
    /// </summary>
    int GetHash(int bossType)
    {
        if (!table.Contains(bossType))
        {
            return 0;
        }
        return (int)table[bossType];
    }

    public void RemoveAllFixedPointModel()
    {
        gFixedPointBossModelSet.ClearModel();
    }

    //全部怪物都被删光的表现层模型需要删除
    public void RemoveWithoutBoss()
    {
        // Collects matches first and then removes them by uid, so the set is not changed while it
        // is being searched.
        List<FixedPointBossModel> list = gFixedPointBossModelSet.FindAllModel(x => x.bossCount == 0 && x.monsterCount == 0);
        for (int i = 0; i < list.Count; i++)
        {
            gFixedPointBossModelSet.RemoveModel(list[i].uid);
        }
    }

    public void RemoveByType(int type)
    {
        List<FixedPointBossModel> list = gFixedPointBossModelSet.FindAllModel(x => x.activityType == type);
        for (int i = 0; i < list.Count; i++)
        {
            gFixedPointBossModelSet.RemoveModel(list[i].uid);
        }
    }

    public List<FixedPointBossModel> GetFixedPointBossByType(int type)
    {
        return gFixedPointBossModelSet.FindAllModel(x => x.activityType == type);
    }

    public List<FixedPointBossModel> GetAllFixedPointBoss()
    {
        return gFixedPointBossModelSet.GetAllModels();
    }
    /// <summary>
    /// On success with a list, drops empty models and this activity's models, then rebuilds from
    /// entries that have a map uid. bossnum sums boss and monster counts, so maps with 1 + 3 and 0
    /// + 2 give a tip value of 6. The set is notified for any non-null response, even an error.
    /// </summary>
    public void QuestFixedBossList(int activityId)
    {
        GameFacade.QuestActivityBossList(activityId, (rps) =>
        {
            GameSprotoType.game_c2s_activity_boss_list.response response = (GameSprotoType.game_c2s_activity_boss_list.response)rps;
            if (null != response)
            {
                if (response.errno == Formula.FMA_ERROR_CODE_SUCCESS && response.HasList)
                {
                    RemoveWithoutBoss();
                    RemoveByType(activityId);
                    int bossnum = 0; 
                    FixedPointBossModel model=null;
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        string uid = response.list[i].map_uid;
                        if (!string.IsNullOrEmpty(uid))
                        {
                             model = gFixedPointBossModelSet.FindElseCreateModel(uid, (int)response.list[i].map_id);
                            // The entry's list position i is passed along with the activity type.
                            model.SetBossMapInfo(response.list[i], (int)response.activity_type,i);
                            bossnum += model.bossCount;
                            bossnum += model.monsterCount;
                        }
                    }
                    int id = CfgService.gTipsModelCSVCfgLoader.GetidByIndex(GetHash(activityId), 0);
                    TipsService.AddTips(id, bossnum);
                }
                gFixedPointBossModelSet.NotifyDataChange();
            }
        });
    }

    /// <summary>
    /// Drops all boss models on return to login.
    /// </summary>
    void onReturnToLogin()
    {
        gFixedPointBossModelSet.ClearModel();
    }
}
