/*
 * Shows a task's name and description from its TaskMiniModel datum, passing both to SetLabelData
 * as text ids. Any click on the view closes it.
 */
using UnityEngine;

public class TaskTipsView : WindowModel
{
	public LabelModel taskNameLab;

	public LabelModel myTaskDes;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		TaskMiniModel taskMiniModel = this.liteDatumAs<TaskMiniModel>();
		if (null != taskMiniModel)
		{
			this.SetLabelData(this.taskNameLab, taskMiniModel.nameId);
			this.SetLabelData(this.myTaskDes, taskMiniModel.descId);
		}
	}

	protected override void OnClick()
	{
		base.CloseSelf();
	}
}
