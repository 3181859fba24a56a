/*
 * Row for one TaskModel. The name comes from nameId, with the current and maximum counts as
 * parameters; a task with nameId 0 shows its target text in the description label instead.
 * Finished tasks show the finish mark and colour the name with finishColorId, and all others use
 * acceptedColorId.
 */
using System.Collections.Generic;
using UnityEngine;

public class TaskCommonItemB : UIViewModelBase {

    #region Inspector Data

    public LabelModel taskNameLab;

    public LabelModel taskDescLab;

    /// <summary>
    /// 完成状态
    /// </summary>
    public UISprite finishSprite;

    public int finishColorId = 83;

    public int acceptedColorId = 14;

    #endregion Inspector Data

    private TaskModel taskInfo;
    protected override void DoUpdateView() {
        base.DoUpdateView();

        taskInfo = this.datumAs<TaskModel>();
        if(taskInfo != null) {
            SetLabelData(taskNameLab, taskInfo.nameId, new List<object>() { taskInfo.curNum, taskInfo.maxNum});
            SetGameObjectState(taskDescLab, taskInfo.nameId == 0);
            if(taskInfo.nameId == 0)
            {
                taskDescLab.SetTextByStr(UILogicService.GetTaskTargetStr(taskInfo));
            }
            if (taskInfo .currState ==TaskStateModel.TaskState.finished)
            {
                SetGameObjectState(finishSprite, true);
                SetLabelColor(taskNameLab, finishColorId);
            }else
            {
                SetGameObjectState(finishSprite, false);
                SetLabelColor(taskNameLab, acceptedColorId);
            }


        }
    }
}
