/// <summary>
/// Builds a TaskHPTrigger from four columns of ps: cfgId as an int at position 0, hpPercent as a
/// float at 1, pauseMove as a bool at 2 and campareOperation as an int at 3.
/// </summary>
public class TaskHPTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskHPTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskHPTrigger param = new TaskHPTrigger();
		param.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.cfgId);
		param.hpPercent = ParamBaseCfgLoader.ListTo<float>(ps, 1, param.hpPercent);
		param.pauseMove = ParamBaseCfgLoader.ListTo<bool>(ps, 2, param.pauseMove);
		param.campareOperation = ParamBaseCfgLoader.ListTo<int>(ps, 3, param.campareOperation);
		return param;
	}
}
