/*
 * Shows one task of an operation, picked by a counter from OperationService. It refreshes on
 * enable and whenever that other data changes.
 */
using UnityEngine;

public class OperationOneTaskView : OperationTargetBaseView 
{
    public UIViewModelBase task = null;
    public GameObject inProgressGo = null;
    public GameObject outProgressGo = null;

    protected override void Awake()
    {
        base.Awake();

        OperationService.onOhterDataChangeEvt += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        OperationService.onOhterDataChangeEvt -= Refresh;
    }

    protected override void DoEnable()
    {
        base.DoEnable();

        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationModel model = datumAs<OperationModel>();
        if (model == null || model.taskList == null || model.taskList.Count <= 0)
        {
            return;
        }

        // The stored value is zero-based, so a stored 0 picks taskList[0]. An out-of-range value,
        // such as a stored 5 with three tasks, shows the last task and switches to the
        // out-of-progress object.
        int index = OperationService.GetOtherData(Formula.FMA_FLEX_BUSINESS_LING_LONG) + 1;
        if (index <= 0 || index > model.taskList.Count)
        {
            SetViewDatum(task, model.taskList[model.taskList.Count - 1]);
        }
        else
        {
            SetViewDatum(task, model.taskList[index - 1]);
        }

        // Both objects use the same range test as the selection above, so exactly one of them is
        // shown.
        SetGameObjectState(inProgressGo, !(index <= 0 || index > model.taskList.Count));
        SetGameObjectState(outProgressGo, index <= 0 || index > model.taskList.Count);
    }
}
