/// <summary>
/// Builds a ClickUIByIdCmd with widgetId from ps entry 0, assigned last, and itemCfgId,
/// isCheckSelState and useParentCdfId from entries 1, 2 and 3, every field converted to int through
/// ListTo.
/// </summary>
public class ClickUIByIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUIByIdCmd clickUIByIdCmd = new ClickUIByIdCmd();
		clickUIByIdCmd.itemCfgId = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickUIByIdCmd.itemCfgId);
		clickUIByIdCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickUIByIdCmd.isCheckSelState);
		clickUIByIdCmd.useParentCdfId = ParamBaseCfgLoader.ListTo<int>(ps, 3, clickUIByIdCmd.useParentCdfId);
		clickUIByIdCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUIByIdCmd.widgetId);
		return clickUIByIdCmd;
	}
}
