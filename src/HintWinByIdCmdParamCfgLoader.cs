/*
 * Builds a HintWinByIdCmd from ps, with widgetId at index 0 and itemId at index 1, both Int32.
 */
using UnityEngine;

public class HintWinByIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		HintWinByIdCmd config = new HintWinByIdCmd();
		config.itemId = ListTo<System.Int32>(ps, 1, config.itemId);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
