/// <summary>
/// Builds a TaskExtraCmdTrigger from three int columns of ps: npcId at position 0, ncpCmdId at 1
/// and campMask at 2, each call also receiving the field's current value.
/// </summary>
public class TaskExtraCmdTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskExtraCmdTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskExtraCmdTrigger param = new TaskExtraCmdTrigger();
		param.npcId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.npcId);
		param.ncpCmdId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.ncpCmdId);
		param.campMask = ParamBaseCfgLoader.ListTo<int>(ps, 2, param.campMask);
		return param;
	}
}
