/*
 * Shows a finished battle's result: the player's rank, score, score gain and awards read from the
 * window intent, plus the player one rank above the player's award bracket. OnOpen fills the
 * views, queries that neighbour asynchronously and starts a closeTime-second countdown shown on
 * the button. When the countdown completes or the button is clicked, the timer is removed, the
 * window closes and the map is left.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ThemeResultWin : WindowModel
{
    public int battleType;
    public int rankType;
    public LabelModel selfRankLab;
    public LabelModel selfScoreLab;

    public LabelModel upScoreLab;
    public GameObject upGo;
    public GameObject otherGo;
    public UISprite otherIcon;
    public LabelModel otheName;
    public LabelModel otherRankLab;
    public LabelModel otherScoreLab;

    public GameObject noAwardGo;
    public AdapterBase awardAdapter;

    public LabelModel btnLab;
    public int closeTime = 30;

    private void OnOpen()
    {
        // Missing intent keys fall back to 0 for the numbers and to null for the award list.
        int curRank = intent.GetValue<int>("curRank",0);
        int resultScore = intent.GetValue<int>("resultScore",0);
        int lastScore = intent.GetValue<int>("lastScore",0);
        List<ItemInfoModel> listAward = intent.GetValue<List<ItemInfoModel>>("awardList",null);


        if (awardAdapter != null) {
            awardAdapter.SetLiteData_New<ItemInfoModel>(listAward);
        }

        // noAwardGo appears only for an empty award list.
        SetGameObjectState(noAwardGo, (listAward.Count <= 0));

        SetLabelData(selfRankLab,new List<object>() { curRank});
        SetLabelData(selfScoreLab, new List<object>() { resultScore.ToString("N0") });

        PlayerPvpRankAwardModel model = Singleton<BattleFieldService>.instance.GetPvpRankAwardByTypeAndLv(this.battleType, curRank);

        UpdateUpScore(resultScore, lastScore);
        UpdateOtherInfo(model);

        SetLabelData(btnLab, new List<object> { closeTime });
        // Removes a completion timer left from an earlier opening before the new countdown starts.
        TimerService.RemoveRealtimer(CompleteEvt);
        TimerService.InvokeCountDownEvt(closeTime, UpdateEvt, CompleteEvt);
    }

    private void OnClose()
    {
        TimerService.RemoveRealtimer(CompleteEvt);
    }

    private void UpdateUpScore(int resultScore,int lastScore)
    {
        // The gain label is always written, e.g. 1500 after 1200 shows "300", but upGo is shown
        // only when the score rose; a drop writes a negative number into a hidden group.
        SetGameObjectState(upGo, (resultScore > lastScore));
        SetLabelData(upScoreLab, new List<object>() { (resultScore - lastScore).ToString("N0") });
    }

    private void UpdateOtherInfo(PlayerPvpRankAwardModel model)
    {
        // A null bracket, or one starting at rank 1, has nobody above it, so the neighbour group
        // is hidden.
        if(model == null || model.minRank <= 1)
        {
            SetGameObjectState(otherGo, false);
            return;
        }

        // Queries the single rank minRank - 1, e.g. a bracket of 4 to 10 asks for rank 3.
        GameFacade.QuestPVPRankInfo(this.rankType, ZoneObjectService.selfCareer,new List<long>() { model.minRank-1 }, (rsp) => {
            GameSprotoType.game_c2s_rank_data.response response = rsp as GameSprotoType.game_c2s_rank_data.response;
            if(response.errno == 0 && response.list!= null && response.list.Count > 0)
            {
                SetGameObjectState(otherGo, true);
                SetLabelData(otheName, response.list[0].col_2);
                SetLabelData(otherRankLab, new List<object> { response.list[0].rank });
                SetLabelData(otherScoreLab, new List<object>() { response.list[0].col_5.ToString("N0") });
                if (!string.IsNullOrEmpty(response.list[0].col_6))
                {
                    int headId = 0;
                    // col_6 is split on ':' and the second piece is parsed as the head id, e.g.
                    // "x:12" gives 12. With fewer than two pieces the id stays 0.
                    string[] tempArr = response.list[0].col_6.Split(new char[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (tempArr.Length > 1)
                    {
                        headId = Convert.ToInt32(tempArr[1]);
                    }
                    var iconName = CfgService.gPlayerHeadIconModelCSVCfgLoader.GetsmallIconById(headId);
                    SetSprite(otherIcon, iconName);
                }
            }

        });

    }

    private void UpdateEvt(Realtimer rt)
    {
        SetLabelData(btnLab, new List<object>() { rt.currCount });
    }

    private void CompleteEvt(Realtimer rt)
    {
        OnClickOkBtn();
    }

    private void OnClickOkBtn()
    {
        // Removing the timer first stops CompleteEvt from calling this again after a manual click.
        TimerService.RemoveRealtimer(CompleteEvt);
        CloseSelf();
        ZoneService.AskLeaveMap(false);
    }
}
