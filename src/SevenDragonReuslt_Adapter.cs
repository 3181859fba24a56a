/*
 * Fetches the seven-dragon result list from the server each time the adapter is enabled. Each
 * entry is stored in a model set keyed by its position, and the list is then refreshed;
 * OnOrganizeData reads it back from that set.
 */
using System.Collections.Generic;
using UnityEngine;

public class SevenDragonReuslt_Adapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<PlayerGangSevenDragonModel> list = GangService.gSevenDragonModelSet.GetAllModels();
        if (list != null)
        {
            this.data = list.ConvertAll(x => { return (ModelBase)x; });
        }
        else
        {
            // A null set gives null list data.
            this.data = null;
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        GetSevenRivalResultList();
    }

    public void GetSevenRivalResultList()
    {
        GameFacade.QuestQiLongLingResultList((rsp) =>
        {
            GameSprotoType.game_c2s_league_seven_result.response response = (GameSprotoType.game_c2s_league_seven_result.response)rsp;
            if (response != null && response.errno == 0)
            {
                for (int i = 0; i < response.list.Count; i++)
                {
                    //根据数量插入数据模型
                    PlayerGangSevenDragonModel sevenDragonModel = SetService.FindElseCreatePlayerGangSevenDragonModel(GangService.gSevenDragonModelSet, i, i);

                    // The third argument is true only for the final entry; with three entries,
                    // only i = 2 passes true.
                    sevenDragonModel.SetElseUpdateData(response.list[i].value_1, response.list[i].value_2, i == (response.list.Count - 1));
                }
                // Refresh runs only after a successful reply; otherwise the existing list stays.
                Refresh();
            }
        });
    }
}
