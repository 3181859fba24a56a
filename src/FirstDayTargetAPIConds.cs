
/// <summary>
/// ŋÉŌÔÁėČĄÉđĖÚÄŋąęĩÄĘÂ°é
/// </summary>
public class FirstDayTargetAPIConds : SystemAPICondBaseModel
{
    TaskModel task;

    protected override bool DoExecute()
    {
        task = datum as TaskModel;

        // The task's cfgId must appear in TargetService.magicalModel.taskList, and the task must
        // be in the finished state. A null list, or a task not in it, gives false.
        if (task != null && TargetService.magicalModel.taskList != null && TargetService.magicalModel.taskList.Contains(task.cfgId))
        {
            if (task.currState == TaskStateModel.TaskState.finished)
            {
                return true;
            }
        }

        return false;
    }
}
