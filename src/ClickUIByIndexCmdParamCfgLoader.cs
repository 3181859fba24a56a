/// <summary>
/// Builds a ClickUIByIndexCmd whose widgetId comes from ps entry 0, assigned last, with index and
/// isCheckSelState from entries 1 and 2, all converted to int.
/// </summary>
public class ClickUIByIndexCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUIByIndexCmd clickUIByIndexCmd = new ClickUIByIndexCmd();
		clickUIByIndexCmd.index = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickUIByIndexCmd.index);
		clickUIByIndexCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickUIByIndexCmd.isCheckSelState);
		clickUIByIndexCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUIByIndexCmd.widgetId);
		return clickUIByIndexCmd;
	}
}
