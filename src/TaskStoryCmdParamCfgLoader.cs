/// <summary>
/// Returns a new TaskStoryCmd; ps is not read.
/// </summary>
public class TaskStoryCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskStoryCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskStoryCmd param = new TaskStoryCmd();
		return param;
	}
}
