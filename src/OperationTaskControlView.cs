/*
 * For a consecutive sign-in operation, reads the completed day count from OperationService's
 * other-data store, shows it in a label, and marks that many leading tasks as commited on every
 * view update. The count is reloaded and the view refreshed on Awake and whenever the service
 * raises its other-data change event.
 */
using System.Collections.Generic;

/// <summary>
/// 连续签到活动任务Lab处理
/// </summary>
public class OperationTaskControlView : OperationTargetBaseView
{
    public LabelModel argsLab;

    private int completeCount;

    protected override void Awake()
    {
        base.Awake();

        OperationService.onOhterDataChangeEvt += UpdateData;

        UpdateData();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        OperationService.onOhterDataChangeEvt -= UpdateData;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationModel model = this.datumAs<OperationModel>();

        if (null == model || null == model.taskList)
        {
            return;
        }

        for (int i = 0, imax = model.taskList.Count; i < imax; i++)
        {
            OperationTaskModel task = model.taskList[i];

            if (null != task)
            {
                // For example, a count of 3 commits tasks 0, 1 and 2 and stops at index 3. Null
                // tasks are skipped without ending the loop.
                if (completeCount > i)
                {
                    task.ChangeState(OperationTaskModel.OperationTaskState.commited);
                }
                else
                {
                    break;
                }
            }
        }
    }

    private void UpdateData()
    {
        completeCount = OperationService.GetOtherData(Formula.FMA_FLEX_BUSINESS_SIGN_IN_DAYS);

        SetLabelData(argsLab, new List<object>() { completeCount });

        Refresh();
    }
}
