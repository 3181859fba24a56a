/*
 * Builds a FuncOpenByIdxCmd from three Int32 entries of ps: widgetId at index 0, funcId at 1, and
 * itemCfgId at 2, assigned out of index order.
 */
using UnityEngine;

public class FuncOpenByIdxCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FuncOpenByIdxCmd config = new FuncOpenByIdxCmd();
		config.funcId = ListTo<System.Int32>(ps, 1, config.funcId);
		config.itemCfgId = ListTo<System.Int32>(ps, 2, config.itemCfgId);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
