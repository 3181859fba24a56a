/// <summary>
/// Builds a ClickUIByIdStaticCmd by position: widgetId from ps entry 0, set last, itemCfgId from
/// entry 1, useStaticData as a bool from entry 2, and isCheckSelState and useParentCdfId as ints
/// from entries 3 and 4. Compared with ClickUIByIdCmd, the bool at entry 2 moves those two fields
/// one position later.
/// </summary>
public class ClickUIByIdStaticCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUIByIdStaticCmd clickUIByIdStaticCmd = new ClickUIByIdStaticCmd();
		clickUIByIdStaticCmd.itemCfgId = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickUIByIdStaticCmd.itemCfgId);
		clickUIByIdStaticCmd.useStaticData = ParamBaseCfgLoader.ListTo<bool>(ps, 2, clickUIByIdStaticCmd.useStaticData);
		clickUIByIdStaticCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 3, clickUIByIdStaticCmd.isCheckSelState);
		clickUIByIdStaticCmd.useParentCdfId = ParamBaseCfgLoader.ListTo<int>(ps, 4, clickUIByIdStaticCmd.useParentCdfId);
		clickUIByIdStaticCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUIByIdStaticCmd.widgetId);
		return clickUIByIdStaticCmd;
	}
}
