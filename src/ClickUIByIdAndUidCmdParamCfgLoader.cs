/// <summary>
/// Builds a ClickUIByIdAndUidCmd with widgetId as an int from ps entry 0, assigned last, uidDatum
/// kept as a string from entry 1, and isCheckSelState as an int from entry 2.
/// </summary>
public class ClickUIByIdAndUidCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUIByIdAndUidCmd clickUIByIdAndUidCmd = new ClickUIByIdAndUidCmd();
		clickUIByIdAndUidCmd.uidDatum = ParamBaseCfgLoader.ListTo<string>(ps, 1, clickUIByIdAndUidCmd.uidDatum);
		clickUIByIdAndUidCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickUIByIdAndUidCmd.isCheckSelState);
		clickUIByIdAndUidCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUIByIdAndUidCmd.widgetId);
		return clickUIByIdAndUidCmd;
	}
}
