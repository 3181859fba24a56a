/// <summary>
/// Operation entry of the privileges: flags an award ready to claim.
/// </summary>
public class PrivilegeAPIConds : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        if (model != null && model.windowId.Equals(Formula.FMA_PRIVILEGE_WIN_ID))
        {
            // A finished task means an award is waiting to be claimed.
            if (model.taskList != null)
            {
                for (int i = 0; i < model.taskList.Count; i++)
                {
                    OperationTaskModel smallTask = model.taskList[i];
                    if (smallTask != null && smallTask.state.Equals(OperationTaskModel.OperationTaskState.finish))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}
