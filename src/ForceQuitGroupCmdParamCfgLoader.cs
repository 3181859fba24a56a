/*
 * Returns a new ForceQuitGroupCmd without reading any entry of ps.
 */
using UnityEngine;

public class ForceQuitGroupCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ForceQuitGroupCmd config = new ForceQuitGroupCmd();
		return config;
	}
}
