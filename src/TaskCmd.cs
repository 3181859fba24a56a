/*
 * Provides two conditions that watch task data, plus TaskCmd helpers that build them for the
 * command's task. Each condition subscribes to a change event in DoInit and unsubscribes in
 * DoFinal. On every event it asks its root condition to re-run, which evaluates DoExecute against
 * the current data.
 */
using UnityEngine;

public class WaitTaskStateCond : ConditionModelBase
{
    public TaskModel task;
    public TaskStateModel.TaskState waitState;
    public bool equal = true;

    private void OnStateChangeEvt()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        // The event is hooked only if task is set at init; a null task never subscribes.
        if (task != null) task.onStateChangedEvts += OnStateChangeEvt;
    }

    protected override void DoFinal()
    {
        if (task != null) task.onStateChangedEvts -= OnStateChangeEvt;
        // task is cleared after unsubscribing, and DoExecute treats a null task as satisfied.
        task = null;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        // A null task satisfies the condition in both modes. Otherwise equal checks that currState
        // matches waitState, and its negation checks that it differs.
        if (equal) return task == null || task.currState == waitState;
        else return task == null || task.currState != waitState;
    }
}


public class WaitTaskValidCond : ConditionModelBase
{
    public int taskCfgId;
    public bool valid;

    private void OnTaskDataChangedEvt()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        SetService.gTaskModelSet.onDataChangeEvts += OnTaskDataChangedEvt;
    }

    protected override void DoFinal()
    {
        SetService.gTaskModelSet.onDataChangeEvts -= OnTaskDataChangedEvt;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        // Presence is checked by cfg id in the global task set: valid true waits for the task to
        // appear, and false waits for it to disappear.
        var task = SetService.gTaskModelSet.GetModel(taskCfgId);
        if (valid)
            return task != null;
        else
            return task == null;
    }
}

public class TaskCmd : BaseAutoCmd
{
    protected ConditionModelBase CreateWaitCond(TaskStateModel.TaskState state, bool equal)
    {
        return CreateTaskWaitCond(task, state, equal);
    }

    protected ConditionModelBase CreateValidCond(bool value)
    {
        return CreateTaskValidCond(task, value);
    }
}
