/*
 * Supplies an adapter's data from a task list given through SetParam, which stores the list and
 * calls Refresh. When sorting is on, tasks in the unfinish or finish state come first and all
 * others follow, each group ordered by cfgId. Otherwise the list is used in its given order. After
 * the extended view update, the list scrolls back to its start if resetScroll is set.
 */
using System.Collections.Generic;

/// <summary>
/// 运营活动任务适配器
/// </summary>
public class OperationTaskAdapter : AdapterBase
{
    public bool resetScroll;

    public bool sort = true;

    protected List<OperationTaskModel> mOperationTaskList;

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<OperationTaskModel> list = mOperationTaskList;

        if (null != mOperationTaskList && sort)
        {
            // For example, cfgIds 3 (commited), 1 (finish) and 2 (unfinish) come out as 1, 2, 3.
            // FindAll builds new lists, so the caller's list keeps its own order.
            List<OperationTaskModel> unFinishTaskList = mOperationTaskList.FindAll((OperationTaskModel x) =>
                {
                    return x.state == OperationTaskModel.OperationTaskState.unfinish ||
                        x.state == OperationTaskModel.OperationTaskState.finish;
                });

            List<OperationTaskModel> finishTaskList = mOperationTaskList.FindAll((OperationTaskModel x) =>
            {
                return x.state != OperationTaskModel.OperationTaskState.unfinish &&
                    x.state != OperationTaskModel.OperationTaskState.finish;
            });

            unFinishTaskList.Sort((OperationTaskModel x, OperationTaskModel y) =>
                {
                    return x.cfgId.CompareTo(y.cfgId);
                });

            finishTaskList.Sort((OperationTaskModel x, OperationTaskModel y) =>
                {
                    return x.cfgId.CompareTo(y.cfgId);
                });

            unFinishTaskList.AddRange(finishTaskList);

            data = unFinishTaskList.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            // A null task list leaves data null.
            data = null != mOperationTaskList ? mOperationTaskList.ConvertAll<ModelBase>(x => x) : null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        if (null != listViewModel && resetScroll)
        {
            listViewModel.ResetScroll();
        }
    }

    public void SetParam(List<OperationTaskModel> taskList)
    {
        mOperationTaskList = taskList;
        Refresh();
    }
}
