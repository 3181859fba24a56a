/*
 * Fills a new GangCallTransCmd from ps: cfgId and mapId as Int32 at 0 and 1, mapUid as a string at
 * 2, and destPos through ListToVector3 at 3.
 */
using UnityEngine;

public class GangCallTransCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GangCallTransCmd config = new GangCallTransCmd();
		config.cfgId = ListTo<System.Int32>(ps, 0, config.cfgId);
		config.mapId = ListTo<System.Int32>(ps, 1, config.mapId);
		config.mapUid = ListTo<System.String>(ps, 2, config.mapUid);
		config.destPos = ListToVector3(ps, 3, config.destPos);
		return config;
	}
}
