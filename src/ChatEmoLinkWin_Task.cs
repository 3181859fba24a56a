/*
 * One task cell: it shows the task name followed by its progress and, if a type label exists, the
 * classify name. A click reports the task to the parent window as OnTaskItemClicked.
 */
using UnityEngine;

public class ChatEmoLinkWin_Task :  UIViewModelBase
{
    public LabelModel taskName;
    public LabelModel taskType;
    TaskModel task;
    protected override void DoUpdateView()
    {
        task = this.datumAs<TaskModel>();
        if (task == null)
        {
            Debug.Log("任务为空！");
            return;
        }
        // If nameText is null, the label is just a space and the progress. Otherwise a name A and
        // progress text B give "A B".
        string name = string.Empty;
        if(task.nameText != null)
        {
            name = task.nameText.finalText;
        }
        name = name + " " + UILogicService.GetTaskProgressStr(task);
        taskName.SetTextByStr( name);
        // The type label is optional, and a missing classify definition leaves it unchanged.
        if (taskType != null)
        {
            MissionClassifyDef classify = SysDefService.GetMissionClassifyDefByType(task.taskType);
            if (classify != null)
            {
                taskType.SetTextByStr( classify.nameText.finalText);
            }

        }
    }
    #region implemented abstract members of UIViewModelBase

    protected override void OnClick()
    {
        //notify parent
        NotifyParentWin("OnTaskItemClicked",  task);
    }
    #endregion
}
