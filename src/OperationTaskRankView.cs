/*
 * Shows a rank entry's player name and value for an operation task. It needs task args and a
 * parent OperationModel whose extDic "rank" value splits on commas into exactly two parts. Those
 * two parts, as ints, open the QuestPVPRankInfo request, and the task's last arg is the one id in
 * the request list. Only a reply equal to Formula's success code changes the labels; the first
 * entry's col_2 is used as the name and col_5 as the value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class OperationTaskRankView : OperationTargetBaseView
{
    public LabelModel nameLab;
    public LabelModel valueLab;
    public bool showNullName;//当空时是否显示昵称
    public int nullNameTxtId;	//name为空
    public int nullValueTxtId;	//value为空
    public int nameTxtId;	//name不为空
    public int valueTxtId;	//value不为空

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationTaskModel taskModel = datumAs<OperationTaskModel>();
        if (taskModel == null || taskModel.args == null || taskModel.args.Count <= 0)
        {
            return;
        }
        OperationModel operationModel = taskModel.parent as OperationModel;
        if (operationModel == null)
        {
            return;
        }
        var rankConfig = operationModel.extDic != null && operationModel.extDic.ContainsKey("rank") ? 
            MathHelper.ParseStringList(operationModel.extDic["rank"].ToString(), new char[]{','},StringSplitOptions.RemoveEmptyEntries) : null;
        // Any other number of parts, or no "rank" key, leaves the view unchanged with no request
        // made.
        if (rankConfig == null || rankConfig.Count != 2)
        {
            return;
        }
        GameFacade.QuestPVPRankInfo(MathHelper.TransStrToInt(rankConfig[0]), MathHelper.TransStrToInt(rankConfig[1]), new List<long> { MathHelper.TransStrToInt(taskModel.args[taskModel.args.Count - 1].ToString()) },
            (rsp) =>
            {
                GameSprotoType.game_c2s_rank_data.response response = (GameSprotoType.game_c2s_rank_data.response)rsp;
                if (response.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                {
                    // The name label is shown only when the task has exactly one arg.
                    SetGameObjectState(nameLab, taskModel.args.Count == 1);
                    if (response.list != null && response.list.Count > 0)
                    {
                        // An empty name takes the same fallback texts as an empty reply list.
                        if (string.IsNullOrEmpty(response.list[0].col_2))
                        {//昵称为空显示未知玩家
                            if (showNullName)
                                SetLabelData(nameLab, nullNameTxtId);
                            else
                                SetLabelData(nameLab, string.Empty);
                            SetLabelData(valueLab, nullValueTxtId);
                        }
                        else
                        {
                            SetLabelData(nameLab, nameTxtId, new List<object>(){response.list[0].col_2});
                            SetLabelData(valueLab, valueTxtId, new List<object>() { response.list[0].col_5 });
                        }
                    }
                    else
                    {
                        if (showNullName)
                            SetLabelData(nameLab, nullNameTxtId);
                        else
                            SetLabelData(nameLab, string.Empty);
                        SetLabelData(valueLab, nullValueTxtId);
                    }
                }
            });
    }
}
