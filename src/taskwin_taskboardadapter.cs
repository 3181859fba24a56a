/*
 * Lists the tasks of the open classify. SetData stores the list and refreshes at once. After each
 * rebuild with tasks, the first row is clicked so TaskWin shows that task's details; a null list
 * empties the board and clicks nothing.
 */
using System.Collections.Generic;
using UnityEngine;
public class TaskWin_TaskBoardAdapter : AdapterBase {

    #region Inspector Data

    private List<TaskModel> taskList;

    protected override void OnOrganizeData() {
        base.OnOrganizeData();

        if(taskList != null){
            data = taskList.ConvertAll<ModelBase>(x => x);
        } else {
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel() {
        base.DoUpdateExtViewModel();

        if (taskList != null && taskList.Count > 0)
        {
            UIViewModelBase vModel = listViewModel.GetVM(0);
            if (vModel != null)
            {
                vModel.SimulationClick();
            }
        }
    }

    #endregion Inspector Data


    public void SetData(List<TaskModel> eList)
    {
        taskList = eList;
        Refresh();
    }
}
