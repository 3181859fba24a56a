/*
 * Returns a new ItemPutOnCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemPutOnCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemPutOnCmd config = new ItemPutOnCmd();
		return config;
	}
}
