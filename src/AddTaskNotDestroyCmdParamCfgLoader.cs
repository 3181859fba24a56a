/// <summary>
/// Builds an AddTaskNotDestroyCmd, taking taskArgs as a string from ps entry 0 via ListTo.
/// </summary>
public class AddTaskNotDestroyCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AddTaskNotDestroyCmd addTaskNotDestroyCmd = new AddTaskNotDestroyCmd();
		addTaskNotDestroyCmd.taskArgs = ParamBaseCfgLoader.ListTo<string>(ps, 0, addTaskNotDestroyCmd.taskArgs);
		return addTaskNotDestroyCmd;
	}
}
