/// <summary>
/// Builds an AddTasksCircleCmd by reading two strings through ListTo: ps entry 0 goes into taskStr1
/// and entry 1 into taskStr2.
/// </summary>
public class AddTasksCircleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AddTasksCircleCmd addTasksCircleCmd = new AddTasksCircleCmd();
		addTasksCircleCmd.taskStr1 = ParamBaseCfgLoader.ListTo<string>(ps, 0, addTasksCircleCmd.taskStr1);
		addTasksCircleCmd.taskStr2 = ParamBaseCfgLoader.ListTo<string>(ps, 1, addTasksCircleCmd.taskStr2);
		return addTasksCircleCmd;
	}
}
