/// <summary>
/// Builds a RemoveTaskNotDestroyCmd, copying position 0 of ps into taskArgs as a single string.
/// </summary>
public class RemoveTaskNotDestroyCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RemoveTaskNotDestroyCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RemoveTaskNotDestroyCmd param = new RemoveTaskNotDestroyCmd();
		param.taskArgs = ParamBaseCfgLoader.ListTo<string>(ps, 0, param.taskArgs);
		return param;
	}
}
