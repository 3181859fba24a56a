/*
 * Returns a new ItemRepairCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemRepairCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemRepairCmd config = new ItemRepairCmd();
		return config;
	}
}
