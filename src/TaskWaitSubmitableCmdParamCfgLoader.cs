/// <summary>
/// Returns a new TaskWaitSubmitableCmd; the ps array is not read.
/// </summary>
public class TaskWaitSubmitableCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskWaitSubmitableCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskWaitSubmitableCmd param = new TaskWaitSubmitableCmd();
		return param;
	}
}
