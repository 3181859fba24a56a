/*
 * Feeds a list of operation models into the base adapter's data, sorted by ascending sortWeight.
 * It rebuilds when the global operation model set reports a change, and when SetParam hands in a
 * new list.
 */
using System.Collections.Generic;
using UnityEngine;

public class OperationAdapter : AdapterBase
{
    private List<OperationModel> mOperationTaskList = null;

    protected override void Awake()
    {
        base.Awake();

        SetService.gOperationModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        SetService.gOperationModelSet.onDataChangeEvts -= Refresh;

        base.DoOnDestroy();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (mOperationTaskList != null)
        {
            mOperationTaskList.Sort((x, y) => x.sortWeight.CompareTo(y.sortWeight));
            this.data = mOperationTaskList.ConvertAll(x => (ModelBase)x);
        }
    }

    public void SetParam(List<OperationModel> taskList)
    {
        // The list is kept by reference and sorted in place on each refresh, so the caller's own
        // list is reordered too.
        mOperationTaskList = taskList;

        Refresh();
    }
}
