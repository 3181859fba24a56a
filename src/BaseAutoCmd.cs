/// <summary>
/// Base for automatic commands. Exposes the owning task state or task, depending on the parent's
/// type, and builds the task-wait and task-valid conditions that subclasses return as completion
/// conditions.
/// </summary>
public class BaseAutoCmd : CmdBaseModel
{
    public TaskStateModel taskState { get { return this.parentIs<TaskStateModel>() ? this.parentAs<TaskStateModel>() : null; } }
    public TaskModel task
    {
        get 
        { 
            if (this.parentIs<TaskModel>())
                return this.parentAs<TaskModel>(); 
            // A task-state parent resolves to the task it belongs to; any other parent type gives
            // null.
            if (this.parentIs<TaskStateModel>())
                return this.parentAs<TaskStateModel>().task; 
            return null;
        }
    }

    protected ConditionModelBase CreateTaskWaitCond(TaskModel task, TaskStateModel.TaskState state, bool equal)
    {
        return new WaitTaskStateCond()
        {
            task = task,
            waitState = state,
            equal = equal,
        };
    }

    protected ConditionModelBase CreateTaskValidCond(TaskModel task, bool value)
    {
        // Matches by the task's cfgId rather than keeping the task object, so task must not be
        // null here.
        return new WaitTaskValidCond()
        {
            taskCfgId = task.cfgId,
            valid = value,
        };
    }
}
