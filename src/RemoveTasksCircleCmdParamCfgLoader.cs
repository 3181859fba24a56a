/// <summary>
/// Builds a RemoveTasksCircleCmd whose taskStr1 is read as a string from position 0 of ps.
/// </summary>
public class RemoveTasksCircleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RemoveTasksCircleCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RemoveTasksCircleCmd param = new RemoveTasksCircleCmd();
		param.taskStr1 = ParamBaseCfgLoader.ListTo<string>(ps, 0, param.taskStr1);
		return param;
	}
}
