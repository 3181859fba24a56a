/*
 * Returns a new MakeApprentice without reading any entry of ps.
 */
using UnityEngine;

public class MakeApprenticeParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		MakeApprentice config = new MakeApprentice();
		return config;
	}
}
