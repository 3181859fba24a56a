/*
 * Returns a new JoinTeamTipsCond without reading any entry of ps.
 */
using UnityEngine;

public class JoinTeamTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		JoinTeamTipsCond config = new JoinTeamTipsCond();
		return config;
	}
}
