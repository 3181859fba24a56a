/*
 * Returns a new IsAutoAgreeGroupCond without reading any entry of ps.
 */
using UnityEngine;

public class IsAutoAgreeGroupCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		IsAutoAgreeGroupCond config = new IsAutoAgreeGroupCond();
		return config;
	}
}
