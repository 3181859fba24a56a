/// <summary>
/// Builds a ClickUI whose widgetId is converted to int from ps entry 0.
/// </summary>
public class ClickUIParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickUI clickUI = new ClickUI();
		clickUI.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickUI.widgetId);
		return clickUI;
	}
}
