/*
 * Returns a new GetTipsAdventureCmd without reading any entry of ps.
 */
using UnityEngine;

public class GetTipsAdventureCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GetTipsAdventureCmd config = new GetTipsAdventureCmd();
		return config;
	}
}
