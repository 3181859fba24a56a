/// <summary>
/// Returns a new TaskGiveupCmd; ps is not read.
/// </summary>
public class TaskGiveupCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskGiveupCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskGiveupCmd param = new TaskGiveupCmd();
		return param;
	}
}
