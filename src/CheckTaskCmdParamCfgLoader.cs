/// <summary>
/// Builds a CheckTaskCmd: targetId, taskId and taskType are converted to int from ps entries 0, 1
/// and 2, and forward is converted to bool from entry 3.
/// </summary>
public class CheckTaskCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckTaskCmd checkTaskCmd = new CheckTaskCmd();
		checkTaskCmd.targetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkTaskCmd.targetId);
		checkTaskCmd.taskId = ParamBaseCfgLoader.ListTo<int>(ps, 1, checkTaskCmd.taskId);
		checkTaskCmd.taskType = ParamBaseCfgLoader.ListTo<int>(ps, 2, checkTaskCmd.taskType);
		checkTaskCmd.forward = ParamBaseCfgLoader.ListTo<bool>(ps, 3, checkTaskCmd.forward);
		return checkTaskCmd;
	}
}
