/// <summary>
/// Returns a new TaskSubmitNpcDialogCmd; the ps array is not read.
/// </summary>
public class TaskSubmitNpcDialogCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TaskSubmitNpcDialogCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskSubmitNpcDialogCmd param = new TaskSubmitNpcDialogCmd();
		return param;
	}
}
