/*
 * Fills a new EnterMapByCfgIdCmd from ps by position: mapId as an Int32 at 0, mapGuid as a string
 * at 1, transImm as a Boolean at 2, and loadingState as a GameService.LoadingState at 3.
 */
using UnityEngine;

public class EnterMapByCfgIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EnterMapByCfgIdCmd config = new EnterMapByCfgIdCmd();
		config.mapId = ListTo<System.Int32>(ps, 0, config.mapId);
		config.mapGuid = ListTo<System.String>(ps, 1, config.mapGuid);
		config.transImm = ListTo<System.Boolean>(ps, 2, config.transImm);
		config.loadingState = ListTo<GameService.LoadingState>(ps, 3, config.loadingState);
		return config;
	}
}
