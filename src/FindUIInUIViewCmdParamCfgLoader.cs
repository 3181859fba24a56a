/*
 * Builds a FindUIInUIViewCmd from ps, with widgetId at index 0, cfgId at 1, and useStaticData as a
 * Boolean at 2, assigned out of index order.
 */
using UnityEngine;

public class FindUIInUIViewCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FindUIInUIViewCmd config = new FindUIInUIViewCmd();
		config.cfgId = ListTo<System.Int32>(ps, 1, config.cfgId);
		config.useStaticData = ListTo<System.Boolean>(ps, 2, config.useStaticData);
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
