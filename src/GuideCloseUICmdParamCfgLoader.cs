/*
 * Builds a GuideCloseUICmd from ps, with widgetId at index 0 and closeUIId at index 1, assigned in
 * reverse order.
 */
using UnityEngine;

public class GuideCloseUICmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GuideCloseUICmd config = new GuideCloseUICmd();
		config.closeUIId = ListTo<System.Int32>(ps, 1, config.closeUIId);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
