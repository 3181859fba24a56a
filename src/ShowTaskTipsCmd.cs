using UnityEngine;

/// <summary>
/// Shows the tips window of the task taskId in the state taskStateId.
/// </summary>
public class ShowTaskTipsCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int taskId;
    [ModelFieldUniqAttribute(1)]
    public int taskStateId;

    protected override void DoExecute()
    {
        base.DoExecute();
        QueryService.QueryTask(taskId, taskStateId);
    }
}
