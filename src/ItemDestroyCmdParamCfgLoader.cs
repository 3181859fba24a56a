/*
 * Returns a new ItemDestroyCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemDestroyCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemDestroyCmd config = new ItemDestroyCmd();
		return config;
	}
}
