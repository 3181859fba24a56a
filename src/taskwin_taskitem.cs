/*
 * One task row. It shows the task's name, clears the label when the datum is not a task, and on
 * click passes the datum to the parent window's OnClickTaskItem.
 */
using UnityEngine;
public class TaskWin_TaskItem : UIViewModelBase {

    #region Inspector Data

    public LabelModel mTaskNameLab;

    #endregion Inspector Data

    protected override void DoUpdateView() {
        base.DoUpdateView();

        TaskModel task = this.datumAs<TaskModel>();
        if (task != null)
        {
            mTaskNameLab.SetText(task.nameText);
        }else
        {
            mTaskNameLab.SetText(null);
        }
    }

    protected override void OnClick() {
        base.OnClick();

        NotifyParentWin("OnClickTaskItem", datum);
    }
}
