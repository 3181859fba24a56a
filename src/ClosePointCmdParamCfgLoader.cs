/// <summary>
/// Builds a ClosePointCmd whose widgetId is converted to int from ps entry 0.
/// </summary>
public class ClosePointCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClosePointCmd closePointCmd = new ClosePointCmd();
		closePointCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, closePointCmd.widgetId);
		return closePointCmd;
	}
}
