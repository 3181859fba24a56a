/*
 * Returns a new ForceLeaveMapCmd without reading any entry of ps.
 */
using UnityEngine;

public class ForceLeaveMapCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ForceLeaveMapCmd config = new ForceLeaveMapCmd();
		return config;
	}
}
