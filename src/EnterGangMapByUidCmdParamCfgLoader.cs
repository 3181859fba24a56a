/*
 * Fills a new EnterGangMapByUidCmd from ps by position: transferId as an Int32 at 0, transImm as a
 * Boolean at 1, and loadingState as a GameService.LoadingState at 2.
 */
using UnityEngine;

public class EnterGangMapByUidCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EnterGangMapByUidCmd config = new EnterGangMapByUidCmd();
		config.transferId = ListTo<System.Int32>(ps, 0, config.transferId);
		config.transImm = ListTo<System.Boolean>(ps, 1, config.transImm);
		config.loadingState = ListTo<GameService.LoadingState>(ps, 2, config.loadingState);
		return config;
	}
}
