/*
 * Returns a new ItemComposeCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemComposeCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemComposeCmd config = new ItemComposeCmd();
		return config;
	}
}
