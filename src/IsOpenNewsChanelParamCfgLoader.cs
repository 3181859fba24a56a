/*
 * Builds an IsOpenNewsChanel whose channel is read as an Int32 from ps index 0.
 */
using UnityEngine;

public class IsOpenNewsChanelParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		IsOpenNewsChanel config = new IsOpenNewsChanel();
		config.channel = ListTo<System.Int32>(ps, 0, config.channel);
		return config;
	}
}
