/*
 * Lists the tasks of this adapter's classify and rebuilds whenever the task model set changes. The
 * title object is hidden only when isHideTittle is set and the list is empty; in every other case
 * it is shown.
 */
using System;
using UnityEngine;
public class TaskAdapter : AdapterBase {
    public bool isHideTittle = false;
    public GameObject tittle;
    protected override void Awake() {
        base.Awake();

        SetService.gTaskModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy() {
        SetService.gTaskModelSet.onDataChangeEvts -= Refresh;

        base.DoOnDestroy();
    }

    protected override void OnOrganizeData() {
        base.OnOrganizeData();

        data = TaskService.FindTaskListByClassify(classify).ConvertAll<ModelBase>(x => x);
        if (isHideTittle && (data == null || data.Count <= 0))
            SetGameObjectState(tittle, false);
        else
            SetGameObjectState(tittle, true);
    }
}
