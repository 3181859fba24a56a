/*
 * Returns a new GetGangCallBySideParamCmd without reading any entry of ps.
 */
using UnityEngine;

public class GetGangCallBySideParamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GetGangCallBySideParamCmd config = new GetGangCallBySideParamCmd();
		return config;
	}
}
