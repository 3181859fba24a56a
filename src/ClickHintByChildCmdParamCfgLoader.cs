/// <summary>
/// Builds a ClickHintByChildCmd whose four int fields come from ps by position: widgetId from entry
/// 0, assigned last, then hintIndex, isCheckSelState and noHintIndex from entries 1, 2 and 3.
/// isCheckSelState is read as an int, not a bool.
/// </summary>
public class ClickHintByChildCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickHintByChildCmd clickHintByChildCmd = new ClickHintByChildCmd();
		clickHintByChildCmd.hintIndex = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickHintByChildCmd.hintIndex);
		clickHintByChildCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickHintByChildCmd.isCheckSelState);
		clickHintByChildCmd.noHintIndex = ParamBaseCfgLoader.ListTo<int>(ps, 3, clickHintByChildCmd.noHintIndex);
		clickHintByChildCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickHintByChildCmd.widgetId);
		return clickHintByChildCmd;
	}
}
