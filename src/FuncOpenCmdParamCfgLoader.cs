/*
 * Builds a FuncOpenCmd from ps, with widgetId at index 0 and funcId at index 1, assigned in
 * reverse order.
 */
using UnityEngine;

public class FuncOpenCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FuncOpenCmd config = new FuncOpenCmd();
		config.funcId = ListTo<System.Int32>(ps, 1, config.funcId);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
