/*
 * When parented to a TaskStateModel, this command accepts the task through a new TaskAcceptCmd
 * under the same parent if the state is unacceptable or acceptable. For any other state it runs
 * the state's parallel commands. Without such a parent, only the base execution runs.
 */
using JetBrains.Annotations;
using UnityEngine;

[JsonModel(configConst.NPC_TASK_CMD)]
public class NPCTaskCmd : NPCCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();
        if (parent != null && this.parentIs<TaskStateModel>())
        {
            var _taskStateModel = ((TaskStateModel)parent);
            switch (_taskStateModel.state)
            {
                case TaskStateModel.TaskState.unacceptable:
                case TaskStateModel.TaskState.acceptable:
                    {
                        TaskAcceptCmd _cmd = new TaskAcceptCmd();
                        _cmd.parent = parent;
                        _cmd.Execute();
                    }
                    break;
                default:
                    {
                        _taskStateModel.ExecuteParaCmds();
                    }
                    break;
            }
        }
    }
}
