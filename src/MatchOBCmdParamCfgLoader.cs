/*
 * Returns a new MatchOBCmd without reading any entry of ps.
 */
using UnityEngine;

public class MatchOBCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		MatchOBCmd config = new MatchOBCmd();
		return config;
	}
}
