/*
 * Builds a GotoMapByLevelIntervalCmd that keeps levelInterval (index 0) and cmdString (index 1) as
 * raw strings, without parsing them further here.
 */
using UnityEngine;

public class GotoMapByLevelIntervalCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GotoMapByLevelIntervalCmd config = new GotoMapByLevelIntervalCmd();
		config.levelInterval = ListTo<System.String>(ps, 0, config.levelInterval);
		config.cmdString = ListTo<System.String>(ps, 1, config.cmdString);
		return config;
	}
}
