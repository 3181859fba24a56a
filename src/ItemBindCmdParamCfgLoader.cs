/*
 * Returns a new ItemBindCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemBindCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemBindCmd config = new ItemBindCmd();
		return config;
	}
}
