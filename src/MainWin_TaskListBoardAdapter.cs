/*
 * Lists accepted tasks on the main window. Its datum is the global task set. OnOrganizeData
 * fetches accepted missions for all classify subtypes, moves one matching task to the front, sorts
 * the list and hands it to the base as data. It scrolls to the top when TaskService.cutToTaskWin
 * is set. After each view update, the child table is repositioned later.
 */
using System;
using System.Collections.Generic;

//主界面任务列表
public class MainWin_TaskListBoardAdapter : AdapterBase
{
    UITable mTable;
	List<int> mTypes;  // 只包含子类型，而不包含大类型的，大类型一般是用来检测独立模块的
    //默认任务类型
    public int taskType = 1;
    //默认显示的当前任务
    public int eventType = 1;

    protected override void Awake()
    {
        base.Awake();
        mTable = GetComponentInChildren<UITable>();
        // The global task set is the datum this adapter organizes from.
        datum = SetService.gTaskModelSet;
    }

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();

		// Prepare the data for the list view.
        var dataList = TaskService.GetAcceptedMissions(_GetTypes());
        //提前当前任务。
        var currTask = dataList.Find(x => (x.taskType == taskType && x.eventType != eventType));
        // The first task whose type equals taskType and whose eventType differs from eventType is
        // moved to the front before sorting.
        if (currTask != null)
        {
            dataList.Remove(currTask);
            dataList.Insert(0, currTask);
        }
        // Sort the tasks: daily task first.
        if (dataList != null)
        {  //越前排越重要
            // Orders tasks by descending sortTime with type 1 ahead. The type term is multiplied
            // by 10 so it outweighs the sortTime term. For example, x of type 1 with sortTime 5
            // against y of type 2 with sortTime 9 gives 1 - 10 = -9, so x comes first.
            dataList.Sort((x, y) => y.sortTime.CompareTo(x.sortTime) + ((y.taskType).Equals(1).CompareTo((x.taskType).Equals(1))) * 10);
        }

        if (dataList != null)
        {
            data = dataList.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            data = null;
        }
        //如果点击了,则上首部刷新的时候跳转当前任务
        if (TaskService.cutToTaskWin && listViewModel != null)
        {
            // Only scrolls once the list view model exists.
            MoveToTop();
        }
	}

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (mTable != null)
        {
            // Repositioning is deferred so the table lays out the rows after they update.
            mTable.RepositionLater();
        }
    }

    //获取要拉的任务类型
	List<int> _GetTypes()
    {
		// Built once from all mission classifies and then cached, so later changes to the
		// classifies are not picked up.
		if(mTypes == null)
        {
			var taskCls = SysDefService.GetAllMissionClassifies();
			mTypes = new List<int>();
			for (int i = 0, max = taskCls.Count; i < max; ++i)
            {
				mTypes.AddRange(taskCls[i].types);
			}
		}
		return mTypes;
	}

}
