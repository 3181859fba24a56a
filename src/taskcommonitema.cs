/*
 * Shows the first task of its classify as a name, a circle count and a target line, and refreshes
 * on every task model change. Clicking runs that task's current state commands. With notifyWin
 * set, it also reports the task to the parent window as TaskItemAChange.
 */
using System.Collections.Generic;
using UnityEngine;
public class TaskCommonItemA : UIViewModelBase {

    #region Inspector Data

    public LabelModel taskNameLab;

    public LabelModel taskTargetLab;

    public bool notifyWin = false;

    #endregion Inspector Data

    private TaskModel taskInfo;
    protected override void Start() {
        base.Start();
        Refresh();
        SetService.gTaskModelSet.onDataChangeEvts += Refresh;
    }

    protected override void OnDestroy() {
        SetService.gTaskModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();
        // When the classify has no tasks, the labels and taskInfo keep whatever they last held.
        List <TaskModel> list = TaskService.FindTaskListByClassify(classify);
        if (list != null && list.Count > 0){
            taskInfo = list[0];
            string content = string.Empty;
            if (taskInfo.nameText != null){
                content = taskInfo.nameText.finalText;
            }
            // A task with no circles of its own borrows the count from TaskService.GetCircleTask.
            // For example, curCircle 3 and maxCircle 10 give "Name(3/10)"; when neither task has a
            // maximum, no bracket is added.
            if (taskInfo.maxCircle != 0){
                content += "(" + taskInfo.curCircle + "/" + taskInfo.maxCircle + ")";
            }
            else{
                TaskModel t = TaskService.GetCircleTask(taskInfo.cfgId);
                if (t != null && t.maxCircle!=0){
                    content += "(" + t.curCircle + "/" + t.maxCircle + ")";
                }
            }
           
            taskNameLab.SetTextByStr(content);
            taskTargetLab.SetTextByStr(UILogicService.GetTaskTargetStr(taskInfo));
            if (notifyWin)
            {
                NotifyParentWin("TaskItemAChange",taskInfo);
            }
        }


    }
    protected override void OnClick(){
        base.OnClick();
        if (taskInfo != null && taskInfo.currStateModel != null)
        {
            taskInfo.currStateModel.ExecuteParaCmds();
        }
    }
}
