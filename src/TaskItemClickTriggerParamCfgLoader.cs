/// <summary>
/// Returns a new TaskItemClickTrigger; nothing in ps is read.
/// </summary>
public class TaskItemClickTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskItemClickTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskItemClickTrigger param = new TaskItemClickTrigger();
		return param;
	}
}
