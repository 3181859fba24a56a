/*
 * Builds a DisableTriggerViewCmd, reading triggerId as an Int32 from the first entry of ps.
 */
using UnityEngine;

public class DisableTriggerViewCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DisableTriggerViewCmd config = new DisableTriggerViewCmd();
		config.triggerId = ListTo<System.Int32>(ps, 0, config.triggerId);
		return config;
	}
}
