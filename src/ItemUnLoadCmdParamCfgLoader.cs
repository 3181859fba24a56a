/*
 * Returns a new ItemUnLoadCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemUnLoadCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemUnLoadCmd config = new ItemUnLoadCmd();
		return config;
	}
}
