/*
 * Builds an EnableGearCmd, reading mGearId as an Int32 from ps index 0.
 */
using UnityEngine;

public class EnableGearCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EnableGearCmd config = new EnableGearCmd();
		config.mGearId = ListTo<System.Int32>(ps, 0, config.mGearId);
		return config;
	}
}
