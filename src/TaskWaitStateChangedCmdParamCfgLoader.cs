/// <summary>
/// Returns a new TaskWaitStateChangedCmd; the ps array is not read.
/// </summary>
public class TaskWaitStateChangedCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskWaitStateChangedCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskWaitStateChangedCmd param = new TaskWaitStateChangedCmd();
		return param;
	}
}
