/*
 * Builds a DisableGearCmd whose mGearId is read from ps index 0.
 */
using UnityEngine;

public class DisableGearCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DisableGearCmd config = new DisableGearCmd();
		config.mGearId = ListTo<System.Int32>(ps, 0, config.mGearId);
		return config;
	}
}
