/*
 * Window listing maps for the star boss event. Opening it, or pressing refresh, requests the list
 * from the server and fills the star label and adapter from the response. The team buttons run
 * goto models built from the two goto ids. Choosing a map teleports there and closes the window.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

public class StarsComeDownWin : WindowModel
{
    int quickTeamGoto;
    int createTeamGoto;
    public ButtonModel groupPlatformBtn;
    public ButtonModel createGroupBtn;
    public LabelModel starLevelLab;
    public LabelModel curMapLab;
    public AdapterBase adapter;

    void OnOpen()
    {
        QuestList();
    }

    void OnClickRefreshBtn(ButtonModel btn)
    {
        QuestList();
    }
    void OnClickGroupPlatformBtn(ButtonModel btn)
    {
        GotoModel gm = SetService.FindElseCreateGotoModel(quickTeamGoto, quickTeamGoto);
        if (gm != null)
        {
            gm.Excute(null, null);
        }
    }

    void OnClickCreateGroupBtn(ButtonModel btn)
    {
        GotoModel gm = SetService.FindElseCreateGotoModel(createTeamGoto, createTeamGoto);
        if (gm != null)
        {
            gm.Excute(null, null);
        }
    }

    /// <summary>
    /// The window closes even when model is null or the map cannot be found.
    /// </summary>
    void OnClickGotoBtn(StarsModel model)
    {
        if (model != null)
        {
            MapModelBase mapModel = Singleton<MapService>.instance.GetMap(model.mapId);
            if (mapModel != null)
            {
                mapModel.TransTo();
            }
        }
        CloseSelf();
        UIService.CloseWindow((int)WindowID.starscomedownwin);
    }

    /// <summary>
    /// When errno is non-zero, nothing is updated and the previous list stays on screen.
    /// </summary>
    void QuestList()
    {
        GameFacade.QuestStarComeDown(new RequestResponseHandler(rsp =>
        {
            game_c2s_get_star_boss.response response = (game_c2s_get_star_boss.response)rsp;

            if (response.errno == 0)
            {
                SetLabelData(starLevelLab, new List<object> { response.star });
                List<StarsModel> sModels = new List<StarsModel>();
                for (int i = 0; i < response.map_list.Count; i++)
                {
                    // Each map's position in map_list becomes its starLevel. For example, the
                    // third entry gets index 2, which StarsMapItem shows as the third tier.
                    StarsModel model = new StarsModel(i, (int)response.map_list[i].map_id, (int)response.map_list[i].boss_count);
                    sModels.Add(model);
                }
                adapter.SetLiteData_New(sModels, true);
            }
        }));
    }


}
