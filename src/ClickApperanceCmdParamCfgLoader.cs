/// <summary>
/// Builds a ClickApperanceCmd with widgetId from ps entry 0, assigned last, and type and partId
/// from entries 1 and 2, all converted to int.
/// </summary>
public class ClickApperanceCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickApperanceCmd clickApperanceCmd = new ClickApperanceCmd();
		clickApperanceCmd.type = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickApperanceCmd.type);
		clickApperanceCmd.partId = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickApperanceCmd.partId);
		clickApperanceCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickApperanceCmd.widgetId);
		return clickApperanceCmd;
	}
}
