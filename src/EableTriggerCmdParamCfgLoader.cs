/*
 * Builds an EableTriggerCmd, reading triggerId as an Int32 from ps index 0.
 */
using UnityEngine;

public class EableTriggerCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EableTriggerCmd config = new EableTriggerCmd();
		config.triggerId = ListTo<System.Int32>(ps, 0, config.triggerId);
		return config;
	}
}
