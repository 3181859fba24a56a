/*
 * Builds a GetItemParamCmd whose IsName is read as a Boolean from ps index 0.
 */
using UnityEngine;

public class GetItemParamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GetItemParamCmd config = new GetItemParamCmd();
		config.IsName = ListTo<System.Boolean>(ps, 0, config.IsName);
		return config;
	}
}
