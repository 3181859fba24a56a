/// <summary>
/// Returns a new TaskAcceptCmd; ps is not read.
/// </summary>
public class TaskAcceptCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskAcceptCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskAcceptCmd param = new TaskAcceptCmd();
		return param;
	}
}
