/*
 * Returns a new GetInviterInfoParamCmd without reading any entry of ps.
 */
using UnityEngine;

public class GetInviterInfoParamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GetInviterInfoParamCmd config = new GetInviterInfoParamCmd();
		return config;
	}
}
