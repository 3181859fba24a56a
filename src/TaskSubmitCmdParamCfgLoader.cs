/// <summary>
/// Returns a new TaskSubmitCmd; ps is not read.
/// </summary>
public class TaskSubmitCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskSubmitCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskSubmitCmd param = new TaskSubmitCmd();
		return param;
	}
}
