/*
 * Shows a task's icon and its current count, shortened by MathHelper.NumConvertUnit. Both are
 * hidden when the count is zero or below, and nothing changes when the datum is not a TaskModel.
 */
using System.Collections.Generic;
using UnityEngine;

public class TaskCommonItemC : UIViewModelBase {

    #region Inspector Data

    public LabelModel taskProgressLab;

    public UISprite taskSprite;

    #endregion Inspector Data

    private TaskModel taskInfo;
    protected override void DoUpdateView() {
        base.DoUpdateView();

        taskInfo = this.datumAs<TaskModel>();
        if(taskInfo != null) {
            SetLabelData(taskProgressLab, new List<object>() { MathHelper.NumConvertUnit(taskInfo.curNum) });
            SetSprite(taskSprite, taskInfo.icon);
            SetGameObjectState(taskProgressLab, taskInfo.curNum>0);
            SetGameObjectState(taskSprite, taskInfo.curNum > 0);
        }
    }
}
