/*
 * One task of an operation activity. Its static settings come from the activity's JSON through
 * SetByConfig, and its progress and status come from server bus_info through SetByNetParam.
 * OperationModel creates or reuses these tasks through SetService and sets their parent.
 */
using UnityEngine;
using System.Collections.Generic;

[InstModel("OperationTask", typeof(int), true)]
public class OperationTaskModel : ModelBase
{
    /// <summary>
    /// Values line up with the server status numbers that SetByNetParam casts directly.
    /// </summary>
    public enum OperationTaskState
    {
        nil = -1,
        unfinish = 1,
        finish = 2,
        commited = 3,   // 已领取
        overtime = 4,   // 活动结束
        otherFinish = 5, // 已被别人领取
    }

    public OperationTaskState state = OperationTaskState.unfinish;
    public long curNum;
    public long maxNum;
    public List<object> args;
    public List<ItemInfoModel> awardList;
    public List<string> stringArgs;
    public ModelBase parent;

    public void SetByConfig(object cfgJson)
    {
        Dictionary<string, object> jsonDic = cfgJson as Dictionary<string, object>;
        if (jsonDic == null)
        {
            return;
        }
        if (jsonDic.ContainsKey("args"))
        {
            args = jsonDic["args"] as List<object>;
        }
        if (jsonDic.ContainsKey("award_list"))
        {
            // award_list is converted to a string and parsed into item models.
            MathHelper.ParseItemStr(jsonDic["award_list"].ToString(), out awardList);
        }
        if (jsonDic.ContainsKey("classify"))
        {
            classify = MathHelper.TransStrToInt(jsonDic["classify"].ToString());
        }
        NotifyDatumChange();
    }

    public void SetByNetParam(GameSprotoType.bus_info param)
    {
        curNum = param.process_min;
        maxNum = param.process_max;
        // The server status is cast straight to the enum, so a number outside the listed values
        // stays an unnamed enum value.
        state = (OperationTaskState)(int)param.status;
        stringArgs = param.str_args;
        // Marks the whole operation set dirty in addition to notifying this task.
        SetService.gOperationModelSet.SetDirty();
        NotifyDatumChange();
    }

    public void ChangeState(OperationTaskState status)
    {
        state = status;
        NotifyDatumChange();
    }
}
