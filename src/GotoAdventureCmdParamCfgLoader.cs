/*
 * Returns a new GotoAdventureCmd without reading any entry of ps.
 */
using UnityEngine;

public class GotoAdventureCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GotoAdventureCmd config = new GotoAdventureCmd();
		return config;
	}
}
