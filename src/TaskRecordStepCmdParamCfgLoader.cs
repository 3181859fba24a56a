/// <summary>
/// Returns a new TaskRecordStepCmd; nothing in ps is read.
/// </summary>
public class TaskRecordStepCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskRecordStepCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskRecordStepCmd param = new TaskRecordStepCmd();
		return param;
	}
}
