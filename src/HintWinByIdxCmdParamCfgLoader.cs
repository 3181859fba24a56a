/*
 * Fills a new HintWinByIdxCmd from seven positions of ps: widgetId at 0, pointType as a string at
 * 1, txtId, index and effectType as Int32 at 2 to 4, and exclusive and hideToComplete as Booleans
 * at 5 and 6.
 */
using UnityEngine;

public class HintWinByIdxCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		HintWinByIdxCmd config = new HintWinByIdxCmd();
		config.pointType = ListTo<System.String>(ps, 1, config.pointType);
		config.txtId = ListTo<System.Int32>(ps, 2, config.txtId);
		config.index = ListTo<System.Int32>(ps, 3, config.index);
		config.effectType = ListTo<System.Int32>(ps, 4, config.effectType);
		config.exclusive = ListTo<System.Boolean>(ps, 5, config.exclusive);
		config.hideToComplete = ListTo<System.Boolean>(ps, 6, config.hideToComplete);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
