/// <summary>
/// Returns a new TaskWaitAcceptableCmd; the ps array is not read.
/// </summary>
public class TaskWaitAcceptableCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskWaitAcceptableCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskWaitAcceptableCmd param = new TaskWaitAcceptableCmd();
		return param;
	}
}
