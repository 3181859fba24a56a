/*
 * Builds an ItemSellCmd that keeps gotoCmds as a raw string from ps index 0.
 */
using UnityEngine;

public class ItemSellCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemSellCmd config = new ItemSellCmd();
		config.gotoCmds = ListTo<System.String>(ps, 0, config.gotoCmds);
		return config;
	}
}
