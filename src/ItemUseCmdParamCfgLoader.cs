/*
 * Returns a new ItemUseCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemUseCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemUseCmd config = new ItemUseCmd();
		return config;
	}
}
