/*
 * Reads an operation's "rank" extension as a main type and a sub type, asks for the local player's
 * rank on that board, and writes the returned rank and score into two labels when the reply
 * succeeds. The same pair picks a goto route from a serialized list and falls back to the first
 * route. The click handler then runs the picked route.
 */
using System;
using System.Collections.Generic;
using Sproto;
using UnityEngine;
using GameSprotoType;

/// <summary>
/// 跳转路线定义
/// </summary>
[Serializable]
public class OperationRankGoto
{
    public int mainType;
    public int subType;
    public int gotoId;

    /// <summary>
    /// Looks up or creates the goto model keyed by gotoId, passed as both arguments, and executes
    /// it with no extra arguments.
    /// </summary>
    public void ExecuteGoto()
    {
        GotoModel gotoModel = SetService.FindElseCreateGotoModel(gotoId, gotoId);
        gotoModel.Excute(null, null);
    }
}

/// <summary>
/// 运营活动排行榜
/// </summary>
public class OperationRankView : OperationTargetBaseView
{
    public LabelModel selfRankLab;
    public LabelModel selfValueLab;

    public List<OperationRankGoto> rankGotoList;
    private OperationRankGoto currRankGoto;

    private OperationModel mOperationModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mOperationModel = this.datumAs<OperationModel>();

        if (null == mOperationModel)
        {
            return;
        }

        List<string> rankParam = null;
        if (null != mOperationModel.extDic && mOperationModel.extDic.ContainsKey("rank"))
        {
            rankParam = MathHelper.ParseStringList(mOperationModel.extDic["rank"].ToString(), new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        // Anything other than exactly two parsed values, such as "3" or "3,1,2", returns here.
        // Then neither the query nor the route choice happens, and currRankGoto keeps its previous
        // value.
        if (null == rankParam || rankParam.Count != 2)
        {
            return;
        }

        //排行榜查询
        GameFacade.GetRoleRank(
                        MathHelper.TransStrToInt(rankParam[0]),
                        MathHelper.TransStrToInt(rankParam[1]),
                        ZoneObjectService.selfUid,
                        GetSelfRankCB);

        if (null != rankGotoList)
        {
            //默认跳转活动的第一个跳转
            currRankGoto = rankGotoList.Find((OperationRankGoto x) =>
                {
                    // Both strings are parsed again for every route tested. A route matches only
                    // when both numbers are equal; for example, "3,1" matches mainType 3 with
                    // subType 1.
                    return x.mainType == MathHelper.TransStrToInt(rankParam[0]) &&
                    x.subType == MathHelper.TransStrToInt(rankParam[1]);
                });

            if (null == currRankGoto)
            {
                // An empty list leaves no route, so a click does nothing.
                currRankGoto = rankGotoList.Count > 0 ? rankGotoList[0] : null;
            }
        }
    }

    private void GetSelfRankCB(SprotoTypeBase rsp)
    {
        // The cast throws if a different response type reaches this callback. On any error code
        // the labels are left unchanged.
        var rankRsp = (game_c2s_get_role_rank.response)rsp;

        if (rankRsp.errno == Formula.FMA_ERROR_CODE_SUCCESS)
        {
            SetLabelData(selfRankLab, new List<object>() { rankRsp.rank });
            SetLabelData(selfValueLab, new List<object>() { rankRsp.score });
        }
    }

    private void OnClickCurrRankGoto()
    {
        if (null != currRankGoto)
        {
            currRankGoto.ExecuteGoto();
        }
    }
}
