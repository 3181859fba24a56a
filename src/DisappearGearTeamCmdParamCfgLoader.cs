/*
 * Builds a DisappearGearTeamCmd, reading mGearTeamId as an Int32 from the first entry of ps.
 */
using UnityEngine;

public class DisappearGearTeamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DisappearGearTeamCmd config = new DisappearGearTeamCmd();
		config.mGearTeamId = ListTo<System.Int32>(ps, 0, config.mGearTeamId);
		return config;
	}
}
