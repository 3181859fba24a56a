/*
 * Returns a new GetGangCallActivityParamCmd without reading any entry of ps.
 */
using UnityEngine;

public class GetGangCallActivityParamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GetGangCallActivityParamCmd config = new GetGangCallActivityParamCmd();
		return config;
	}
}
