/// <summary>
/// Builds a CloseWinCmd whose widgetId is converted to int from ps entry 0.
/// </summary>
public class CloseWinCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseWinCmd closeWinCmd = new CloseWinCmd();
		closeWinCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, closeWinCmd.widgetId);
		return closeWinCmd;
	}
}
