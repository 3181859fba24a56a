/// <summary>
/// Builds a TaskNpcCmdTrigger with npcId from position 0 and campMask from position 1 of ps, both
/// read as ints and each passed its current value.
/// </summary>
public class TaskNpcCmdTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskNpcCmdTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskNpcCmdTrigger param = new TaskNpcCmdTrigger();
		param.npcId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.npcId);
		param.campMask = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.campMask);
		return param;
	}
}
