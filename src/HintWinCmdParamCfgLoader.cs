/*
 * Builds a HintWinCmd whose widgetId is read as an Int32 from ps index 0.
 */
using UnityEngine;

public class HintWinCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		HintWinCmd config = new HintWinCmd();
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
