/// <summary>
/// Builds a ClickUIByHintIdCmd from five int entries of ps: widgetId from entry 0, set after the
/// others, then hintIndex, isCheckSelState, noHintIndex and windowId from entries 1 to 4. Each read
/// names its own index, so reordering the assignments leaves the result unchanged.
/// </summary>
public class ClickUIByHintIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUIByHintIdCmd clickUIByHintIdCmd = new ClickUIByHintIdCmd();
		clickUIByHintIdCmd.hintIndex = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickUIByHintIdCmd.hintIndex);
		clickUIByHintIdCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickUIByHintIdCmd.isCheckSelState);
		clickUIByHintIdCmd.noHintIndex = ParamBaseCfgLoader.ListTo<int>(ps, 3, clickUIByHintIdCmd.noHintIndex);
		clickUIByHintIdCmd.windowId = ParamBaseCfgLoader.ListTo<int>(ps, 4, clickUIByHintIdCmd.windowId);
		clickUIByHintIdCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUIByHintIdCmd.widgetId);
		return clickUIByHintIdCmd;
	}
}
