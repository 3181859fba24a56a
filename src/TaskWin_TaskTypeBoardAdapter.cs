/*
 * Lists every mission classify as a toggle row and, after each rebuild, opens the first classify
 * that has tasks for the current tab. The list is read once in Awake. Setting TaskTabType to a new
 * value refreshes, which rebuilds the rows and then runs SetSelItem through DoUpdateExtViewModel.
 * The chosen row either reloads its tasks or is clicked, and TaskWin_TaskTypeItem.UpdateData takes
 * it from there.
 */
using System.Collections.Generic;

/// <summary>
/// 更具Toggle，设置全部任务(可完成与已完成，不包含不可完成的任务)
/// </summary>
public class TaskWin_TaskTypeBoardAdapter : AdapterBase
{
    /// <summary>
    /// 任务类型数据列表
    /// </summary>
    private List<MissionClassifyDef> list;

    /// <summary>
    /// 任务类型
    /// </summary>
    private TaskWin.TaskTabType mTaskTabType;

    /// <summary>
    /// 页签类型绑定及自动刷新数据
    /// </summary>
    public TaskWin.TaskTabType TaskTabType
    {
        set
        {
            // Setting the same tab again does nothing, which is why TaskWin calls ResetSelItem
            // directly when the tab has not changed.
            if (mTaskTabType != value)
            {
                mTaskTabType = value;
                Refresh();
            }
        }
        get
        {
            return mTaskTabType;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        list = SysDefService.GetAllMissionClassifies();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (list != null)
        {
            data = list.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        SetSelItem();
    }

    public void ResetSelItem()
    {
        SetSelItem();
    }

    private void SetSelItem()
    {
        if (list == null)
            return;
        MissionClassifyDef t = null;
        // Stays at row 0 when no classify has tasks, or when the tab is NotDefine, since
        // missionList then stays null. For example, classifies A (no tasks) and B (two accepted
        // tasks) on the Received tab give index 1.
        int setSurItemIndex = 0;
        for (int i = 0; i < list.Count; i++)
        {
            t = list[i];
            if (t != null)
            {
                List<TaskModel> missionList = null;
                if (mTaskTabType == TaskWin.TaskTabType.Received)
                {
                    missionList = TaskService.GetAcceptedMissions(t.types);
                }
                else if (mTaskTabType == TaskWin.TaskTabType.CanReceived)
                {
                    missionList = TaskService.GetCanOrUnAcceptMissions(t.types);
                }

                if (missionList != null && missionList.Count > 0)
                {
                    setSurItemIndex = i;
                    break;
                }
            }
        }

        TaskWin_TaskTypeItem taskItem = CustConvert.CastTo(listViewModel.GetVM(setSurItemIndex), (TaskWin_TaskTypeItem)null);

        if (taskItem != null)
        {
            // A row that is already on has its task list reloaded directly; a row that is off gets
            // a simulated click instead.
            if (taskItem.mToggleBtn.value)
            {
                taskItem.UpdateData();
            }
            else
            {
                taskItem.SimulationClick();
            }
        }
    }
}
