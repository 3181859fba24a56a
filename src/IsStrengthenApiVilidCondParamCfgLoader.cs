/*
 * Returns a new IsStrengthenApiVilidCond without reading any entry of ps.
 */
using UnityEngine;

public class IsStrengthenApiVilidCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		IsStrengthenApiVilidCond config = new IsStrengthenApiVilidCond();
		return config;
	}
}
