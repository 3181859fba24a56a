/*
 * Returns a new ItemQuChuCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemQuChuCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemQuChuCmd config = new ItemQuChuCmd();
		return config;
	}
}
