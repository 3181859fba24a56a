/*
 * Returns a new JoinGangTipsCond without reading any entry of ps.
 */
using UnityEngine;

public class JoinGangTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		JoinGangTipsCond config = new JoinGangTipsCond();
		return config;
	}
}
