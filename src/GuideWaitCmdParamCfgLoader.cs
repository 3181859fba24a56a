/*
 * Builds a GuideWaitCmd from ps, with widgetId as an Int32 at index 0 and time as a Single at
 * index 1.
 */
using UnityEngine;

public class GuideWaitCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GuideWaitCmd config = new GuideWaitCmd();
		config.time = ListTo<System.Single>(ps, 1, config.time);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
