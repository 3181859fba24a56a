/*
 * Lights the daily first-charge window when a reward is ready. The OperationModel must carry the
 * daily first-charge window id, and any non-null task in the finish state makes the result true.
 * Null or empty task lists give false.
 */
using System;

/// <summary>
/// ŋÉŌÔĮėČĄÃŋÈÕģäÖĩĖáŨÔ
/// </summary>
public class DayChargeAPIConds : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        if (model != null && model.windowId.Equals(Formula.FMA_DAY_FIRST_CHARGE_WIN_ID))
        {
            if (model.taskList != null && model.taskList.Count > 0)
            {
                for (int i = 0; i < model.taskList.Count; i++)
                {
                    OperationTaskModel smallTask = model.taskList[i];
                    if (smallTask != null && smallTask.state.Equals(OperationTaskModel.OperationTaskState.finish))
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }
}
