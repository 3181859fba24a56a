/*
 * Builds an EnableTriggerSevCmd, reading triggerId as an Int32 from ps index 0.
 */
using UnityEngine;

public class EnableTriggerSevCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EnableTriggerSevCmd config = new EnableTriggerSevCmd();
		config.triggerId = ListTo<System.Int32>(ps, 0, config.triggerId);
		return config;
	}
}
