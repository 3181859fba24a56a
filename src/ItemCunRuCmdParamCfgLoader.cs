/*
 * Returns a new ItemCunRuCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemCunRuCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemCunRuCmd config = new ItemCunRuCmd();
		return config;
	}
}
