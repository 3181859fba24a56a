/// <summary>
/// Builds a CampCloseCmd whose widgetId is converted to int from ps entry 0 through ListTo.
/// </summary>
public class CampCloseCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CampCloseCmd campCloseCmd = new CampCloseCmd();
		campCloseCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, campCloseCmd.widgetId);
		return campCloseCmd;
	}
}
