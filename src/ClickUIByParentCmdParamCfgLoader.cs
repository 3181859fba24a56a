/// <summary>
/// Builds a ClickUIByParentCmd with widgetId converted to int from ps entry 0, assigned last, and
/// isCheckSelState from entry 1.
/// </summary>
public class ClickUIByParentCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUIByParentCmd clickUIByParentCmd = new ClickUIByParentCmd();
		clickUIByParentCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickUIByParentCmd.isCheckSelState);
		clickUIByParentCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUIByParentCmd.widgetId);
		return clickUIByParentCmd;
	}
}
