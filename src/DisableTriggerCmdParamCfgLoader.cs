/*
 * Builds a DisableTriggerCmd, reading triggerId as an Int32 from ps index 0.
 */
using UnityEngine;

public class DisableTriggerCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DisableTriggerCmd config = new DisableTriggerCmd();
		config.triggerId = ListTo<System.Int32>(ps, 0, config.triggerId);
		return config;
	}
}
