/*
 * Window listing the gang war standings of the local player's gang and of the teams in a chosen
 * group. On open it asks the server for the gang's war info, which UpdateGangInfo writes into four
 * labels; when the player has no gang, all four show a fallback text instead. It also requests the
 * war team list and stores one GangBattle2DataModel per league, tagged with its group id.
 * ChangeData runs on every change of that model set and on each group toggle, and hands the
 * group's models to each data item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sproto;

public class GangBattle2Win : WindowModel
{
    public int wuTxtId = 292145;

    public int rateTxtId = 292146;

    public List<LabelModel> infoLabList;

    public List<GangBattle2DataItem> dataList;

    public GameObject noDataGo;

    public GameObject dataGo;

    /// <summary>
    /// The selected group; it is 0 until OnGroupToggleChange runs, and ChangeData shows nothing
    /// while it stays 0.
    /// </summary>
    private int groupId;

    protected override void Awake()
    {
        base.Awake();
        SetService.gGangBattle2DataModelSet.onDataChangeEvts += ChangeData;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gGangBattle2DataModelSet.onDataChangeEvts -= ChangeData;
    }

    void OnOpen()
    {
        if(Singleton<GangService>.instance.isInGang)
            GameFacade.QuestLeagueWarInfo(Singleton<GangService>.instance.SelfGangUid(), UpdateGangInfo);
        else
        {
            string wuStr = TextService.GetTextModelFinalText(wuTxtId);
            SetLabelData(infoLabList[0], new List<object>(){wuStr});
            SetLabelData(infoLabList[1], new List<object>(){wuStr});
            SetLabelData(infoLabList[2], new List<object>(){wuStr});
            SetLabelData(infoLabList[3], new List<object>(){wuStr});
        }

        GameFacade.QuestLeagueWarTeam((rsp)=>{
            GameSprotoType.game_c2s_league_war_team.response rspModel = (GameSprotoType.game_c2s_league_war_team.response)rsp;
            if (rspModel != null && rspModel.errno == Formula.FMA_ERROR_CODE_SUCCESS  && rspModel.HasList)
            {
                // SaveBakeData here and OnDataSaved after the loop bracket the whole batch of
                // model updates.
                SetService.gGangBattle2DataModelSet.SaveBakeData();
                for (int i = 0,imax = rspModel.list.Count; i < imax; ++i)
                {
                    if (rspModel.list[i].HasLeague_list)
                    {
                        for (int j = 0,jmax = rspModel.list[i].league_list.Count; j < jmax; ++j)
                        {
                            // Models are keyed by league uid, so a league seen again updates its
                            // existing model instead of adding a new one.
                            GangBattle2DataModel model = SetService.FindElseCreateGangBattle2DataModel(rspModel.list[i].league_list[j].league_uid);
                            // The team list entry's id becomes the group id that ChangeData
                            // filters on.
                            model.SetByNetParam(rspModel.list[i].league_list[j],(int)rspModel.list[i].id);
                        }
                    }
                }
				SetService.gGangBattle2DataModelSet.OnDataSaved();
            }
        });
    }

    private void UpdateGangInfo(SprotoTypeBase rsp)
    {
        string wuStr = TextService.GetTextModelFinalText(wuTxtId);
        if (Singleton<GangService>.instance.isInGang)
        {
            GameSprotoType.game_c2s_leage_war_info.response rspModel = (GameSprotoType.game_c2s_leage_war_info.response)rsp;

            if (rspModel != null && rspModel.errno == Formula.FMA_ERROR_CODE_SUCCESS && infoLabList != null && rspModel.HasList)
            {
                // Needs exactly four labels and four values; otherwise the labels keep what they
                // showed.
                if(infoLabList.Count != 4 || rspModel.list.Count != 4)
                    return;
                SetLabelData(infoLabList[0], new List<object>(){rspModel.list[0]});

                // This local hides the groupId field, which stays unchanged here.
                int groupId = MathHelper.TransStrToInt(rspModel.list[1]);
                // Group 0 shows the fallback text; any other id shows the group name taken from
                // the config.
                string groupName = groupId == 0 ? wuStr : TextService.GetTextModelFinalText(CfgService.gGangBattleGroupModelCSVCfgLoader.GetnameIdById(groupId));
                SetLabelData(infoLabList[1], new List<object>(){groupName});

                SetLabelData(infoLabList[2], new List<object>(){rspModel.list[2]});

                // This is integer division: a value of "2550" gives 25, with the fraction dropped,
                // before it goes into the rate text.
                string rate = TextService.GetTextModelFinalText(rateTxtId, new List<object>(){MathHelper.TransStrToInt(rspModel.list[3]) / 100});
                SetLabelData(infoLabList[3], new List<object>(){rate});
            }
        }
        else
        {
            // Reached when the player is no longer in a gang by the time the reply arrives.
            SetLabelData(infoLabList[0], new List<object>(){wuStr});
            SetLabelData(infoLabList[1], new List<object>(){wuStr});
            SetLabelData(infoLabList[2], new List<object>(){wuStr});
            SetLabelData(infoLabList[3], new List<object>(){wuStr});
        }

    }

    void OnGroupToggleChange(int groupId)
    {
        this.groupId = groupId;
        ChangeData();
    }

    void ChangeData()
    {
        if(groupId == 0 || dataList == null || dataList.Count <= 0)
            return;
        // Every data item gets the same filtered list; when none is found, dataGo is hidden and
        // noDataGo is shown.
        List<GangBattle2DataModel> itemList = SetService.gGangBattle2DataModelSet.FindAllModel(x=>{return x.groupId == groupId;});
        for (int i = 0, imax = dataList.Count; i < imax; ++i)
        {
             dataList[i].GetData(itemList);
        }
        SetGameObjectState(dataGo, itemList.Count > 0);
        SetGameObjectState(noDataGo, itemList.Count <= 0);
    }

}
