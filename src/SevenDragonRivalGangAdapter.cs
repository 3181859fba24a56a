/*
 * Holds the current seven-dragon rival list shown on the right of the rival window and exchanges
 * it with the server. GetSevenRivalList rebuilds the shared rival model set from the server.
 * SetSevenRival sends a complete new rival uid list, then updates the set and the chosen gang
 * model to match. The adapter redraws through the set's change event, subscribed in Awake and
 * removed in OnDestroy, and shows the rival count against a cap of 2.
 */
using System.Collections.Generic;
using UnityEngine;

public class SevenDragonRivalGangAdapter : AdapterBase
{
    public LabelModel MaxCountLabel;

    public int MaxRivalCount = 2;

    protected override void Awake()
    {
        base.Awake();
        // This subscription is removed in OnDestroy so the shared set stops calling into a
        // destroyed adapter.
        GangService.gSevenDragonRivalListModelSet.onDataChangeEvts += DoRefresh;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        GangService.gSevenDragonRivalListModelSet.onDataChangeEvts -= DoRefresh;
    }

    public void DoRefresh()
    {
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<PlayerGangServenDragonRivalListModel> list = GangService.gSevenDragonRivalListModelSet.GetAllModels();
        if (list != null)
        {
            this.data = list.ConvertAll(x => { return (ModelBase)x; });
        }
        else
        {
            this.data = null;
        }
    }

    protected override void OnEnable()
    {
        base.Start();
    }

    public void SetMaxRivalLabel(int arg1, int arg2)
    {
        // Text 360009 gets two arguments: the current count and the maximum.
        MaxCountLabel.SetText(360009, new List<object>() { arg1, arg2 });
    }

    public void GetSevenRivalList()
    {
        GameFacade.QuestQiLongLingRivalList((rsp) => {
            GameSprotoType.game_c2s_league_seven_hate_list.response response = (GameSprotoType.game_c2s_league_seven_hate_list.response)rsp;
            if (response != null && response.errno == 0)
            {
                // SaveBakeData and OnDataSaved bracket the rebuild. Each entry is found or created
                // by its league uid before its name and id are written.
                GangService.gSevenDragonRivalListModelSet.SaveBakeData();
                for (int i = 0; i < response.list.Count; i++)
                {
                    PlayerGangServenDragonRivalListModel sevenDragonModel = SetService.FindElseCreatePlayerGangServenDragonRivalListModel(GangService.gSevenDragonRivalListModelSet, response.list[i].league_uid, 0);

                    sevenDragonModel.SetElseUpdateData(response.list[i].league_uid, response.list[i].league_name, response.list[i].gid.ToString());
                }
                GangService.gSevenDragonRivalListModelSet.OnDataSaved();

                SetMaxRivalLabel(GangService.gSevenDragonRivalListModelSet.count, 2);
            }
        });
    }

    public void SetSevenRival(List<string> list, ModelBase model, int setOrUnsetRival)
    {
        // The list holds the whole rival uid set after the change, not just the one gang. For
        // example, with rival A, adding B sends A and B.
        GameFacade.QuestQiLongLingRival(list, (rsp) => {
            GameSprotoType.game_c2s_league_seven_set_hate.response response = (GameSprotoType.game_c2s_league_seven_set_hate.response)rsp;
            if (response != null && response.errno == 0)
            {
                // The gang the request was about becomes this adapter's datum before being cast
                // back to PlayerGangModel.
                this.datum = model;
                PlayerGangModel tempModel = this.datumAs<PlayerGangModel>();
                PlayerGangServenDragonRivalListModel sevenDragonModel = SetService.FindElseCreatePlayerGangServenDragonRivalListModel(GangService.gSevenDragonRivalListModelSet, tempModel.uid, 0);
                // Adding fills the rival entry, marks the gang as a rival and switches the window
                // to remove mode through OnRivalClicked. Removing deletes the entry, clears the
                // flag and switches the window back to add mode through OnClickGangItem.
                if (setOrUnsetRival == 0)
                {
                    sevenDragonModel.SetElseUpdateData(tempModel.uid, tempModel.gangName, tempModel.gangId.ToString());
                    tempModel.isRival = true;
                    tempModel.NotifyDatumChange();
                    NotifyParentWin("OnRivalClicked", datum);
                }
                else if (setOrUnsetRival == 1)
                {
                    GangService.gSevenDragonRivalListModelSet.RemoveModel(sevenDragonModel.GangUID);
                    tempModel.isRival = false;
                    tempModel.NotifyDatumChange();
                    NotifyParentWin("OnClickGangItem", datum);
                }
                // After either branch, the set's change is announced and the count label is
                // updated. A failed or missing reply shows text 20001 instead.
                GangService.gSevenDragonRivalListModelSet.NotifyDataChange();

                SetMaxRivalLabel(GangService.gSevenDragonRivalListModelSet.count, 2);
            }
            else 
            {
                UIDefWinService.ShowPopHintByTextId(20001);
            }

        });
    }
}
