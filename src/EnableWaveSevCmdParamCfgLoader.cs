/*
 * Builds an EnableWaveSevCmd whose wave is read as an Int32 from ps index 0.
 */
using UnityEngine;

public class EnableWaveSevCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EnableWaveSevCmd config = new EnableWaveSevCmd();
		config.wave = ListTo<System.Int32>(ps, 0, config.wave);
		return config;
	}
}
