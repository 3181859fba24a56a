/*
 * Returns a new ExitTeamTipsCond without reading any entry of ps.
 */
using UnityEngine;

public class ExitTeamTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ExitTeamTipsCond config = new ExitTeamTipsCond();
		return config;
	}
}
