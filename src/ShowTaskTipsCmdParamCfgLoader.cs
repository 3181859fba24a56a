/// <summary>
/// Builds a ShowTaskTipsCmd with taskId from position 0 and taskStateId from position 1 of ps, both
/// read as ints.
/// </summary>
public class ShowTaskTipsCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowTaskTipsCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowTaskTipsCmd param = new ShowTaskTipsCmd();
		param.taskId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.taskId);
		param.taskStateId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.taskStateId);
		return param;
	}
}
