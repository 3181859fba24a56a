/*
 * Returns a new ItemGetCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemGetCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemGetCmd config = new ItemGetCmd();
		return config;
	}
}
