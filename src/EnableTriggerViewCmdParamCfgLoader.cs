/*
 * Builds an EnableTriggerViewCmd, reading triggerId as an Int32 from ps index 0.
 */
using UnityEngine;

public class EnableTriggerViewCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EnableTriggerViewCmd config = new EnableTriggerViewCmd();
		config.triggerId = ListTo<System.Int32>(ps, 0, config.triggerId);
		return config;
	}
}
