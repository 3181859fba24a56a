/*
 * Runs the head icon settings screen. Opening asks the server for head data and applies each
 * returned entry to its configured model. Head clicks show the head in the left part and move the
 * adapter selection to it, and filter clicks re-filter the list. Any change to the player object
 * refreshes the list, and Awake needs ZoneObjectService.SelfObject to exist.
 */
using UnityEngine;

public class PlayerHeadSettingWin : WindowModel
{
    public PlayerHeadIconAdpter adapter;

    public PlayerHeadSettingWinLeftPart leftPart;

    private int curHeadId;

    protected override void Awake()
    {
        base.Awake();
        ZoneObjectService.SelfObject.onDatumChangeEvts += OnSelChange;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.SelfObject.onDatumChangeEvts -= OnSelChange;
    }

    void OnOpen()
    {
        QuestHeadIconData();
    }

    void OnClickHeadIconItem(PlayerHeadIconModel headModel)
    {
        if (headModel != null)
        {
            leftPart.datum = headModel;
            UIViewModelBase currItem = adapter.FindViewByDatum(headModel);
            // If no view is found, the selection falls back to index 0.
            adapter.SetSelIdx(currItem != null ? currItem.memId : 0);
        }
    }

    void QuestHeadIconData()
    {
        GameFacade.QuestGetHeadData((rsp) =>
        {
            GameSprotoType.game_c2s_get_head_data.response response = (GameSprotoType.game_c2s_get_head_data.response)rsp;
            // Models are updated only when errno is zero and a list is present.
            if (response.errno == 0 && response.HasList)
            {
                {
                    PlayerHeadIconModel model;
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        model = ZoneObjectService.GetHeadIconByCfgId((int)response.list[i].id);
                        if (model != null)
                        {
                            model.SetDataByNet(response.list[i]);
                        }
                        else
                        {
                            Debug.Log("配置错误");
                        }
                        // The notification fires once per entry, including unmatched ones, so
                        // listeners such as the total attribute view recompute each time.
                        SetService.gPlayerHeadIconModelSet.NotifyDataChange();
                    }
                }
            }
        }
        );
    }

    void OnClickFilterItem(PlayerHeadIconFilterModel model)
    {
        if (model != null)
        {
            adapter.SetParam(model.classify);
        }
    }

    void OnSelChange()
    {
        adapter.Refresh();
    }
}
