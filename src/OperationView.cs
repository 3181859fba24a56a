/*
 * Shows one operation: its name, description and time labels, plus its tasks, both in fixed item
 * views and in an optional adapter. Each redraw also marks the operation as read when checkOnClick
 * is set.
 */
using UnityEngine;
using System.Collections.Generic;

public class OperationView : UIViewModelBase
{
	#region Model
	public List<OperationTaskItem> operationTaskItemList;
	public OperationTaskAdapter adapter;
    public LabelModel nameLab;
    public LabelModel descLab;
    public List<TimerService.TimeType> timeTypeList;
    public LabelModel activtyTimeLab;
    public LabelModel startTimeLab;
    public LabelModel endTimeLab;
    public LabelModel closeTimeLab;
    [SerializeField]
    private bool checkOnClick; //点击操作项，赋值为已读状态
	#endregion

	#region Function
	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		OperationModel model = datumAs<OperationModel>();
		if(model == null) { return; }
        if (model.taskList != null && operationTaskItemList != null)
		{
			// Fills the fixed task items in order and stops once the tasks run out.
			for(int i = 0,imax = operationTaskItemList.Count; i<imax; i++)
			{
                // Surplus item views keep whatever datum they held before.
                if (model.taskList.Count <= i) break;
                SetViewDatum(operationTaskItemList[i], model.taskList[i]);
			}
		}
        if (adapter != null)
        {
            adapter.SetParam(model.taskList != null ? model.taskList : null);
        }
        
        SetLabelData(nameLab, model.nameStr);
        SetLabelData(descLab, model.descStr);
        var list = TimerService.GetTimeListByServerTime(model.startTime, timeTypeList);
        // The activity time label gets the start time parts followed by the end time parts in a
        // single argument list.
        list.AddRange(TimerService.GetTimeListByServerTime(model.endTime, timeTypeList));
        SetLabelData(activtyTimeLab, list);
        SetLabelData(startTimeLab, TimerService.GetTimeListByServerTime(model.startTime, timeTypeList));
        SetLabelData(endTimeLab, TimerService.GetTimeListByServerTime(model.endTime, timeTypeList));
        SetLabelData(closeTimeLab, TimerService.GetTimeListByServerTime(model.closeTime, timeTypeList));
        // Marks the operation as clicked only once, then marks the shared set dirty so its
        // listeners can update.
        if(checkOnClick && model.clicked == false)
        {
            model.clicked = true;
            SetService.gOperationModelSet.SetDirty();
        }
	}
	#endregion
}
