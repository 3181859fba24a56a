/*
 * Selects the operation's tasks whose classify equals this view's classify. The fixed task items
 * are filled by index, and the adapter is given the whole filtered list.
 */
using System.Collections.Generic;

/// <summary>
/// 运营活动任务分类列表
/// </summary>
public class OperationTaskListView : OperationTargetBaseView
{
	public List<OperationTaskItem> operationTaskItemList;

	public OperationTaskAdapter adapter;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		OperationModel model = this.datumAs<OperationModel>();

		if (null == model)
		{
			return;
		}

        // With no task list, the adapter gets null and no fixed item is updated. Fixed items past
        // the task count keep their previous datum.
        List<OperationTaskModel> taskList = null != model.taskList ? model.taskList.FindAll((OperationTaskModel x) =>
            {
                return x.classify == classify;
            }) : null;

        if (null != taskList && null != operationTaskItemList)
		{
			for (int i = 0, imax = operationTaskItemList.Count; i < imax; i++)
			{
                // Stopping here still lets adapter.SetParam run whenever there are more items than
                // tasks.
                if (taskList.Count <= i)
				{
					break;
				}

                SetViewDatum(operationTaskItemList[i], taskList[i]);
			}
		}
        
		if (null != adapter)
		{
            adapter.SetParam(taskList);
		}
	}
}
