/*
 * Builds a DisappearGearCmd, reading mGearId as an Int32 from ps index 0.
 */
using UnityEngine;

public class DisappearGearCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DisappearGearCmd config = new DisappearGearCmd();
		config.mGearId = ListTo<System.Int32>(ps, 0, config.mGearId);
		return config;
	}
}
