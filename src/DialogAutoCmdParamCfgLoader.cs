/*
 * Fills a new DialogAutoCmd from ps by position: npcId at 0, dialogId at 1, ctrllerType as a
 * DialogCtrllerType at 2, and npcCmdId at 3.
 */
using UnityEngine;

public class DialogAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DialogAutoCmd config = new DialogAutoCmd();
		config.npcId = ListTo<System.Int32>(ps, 0, config.npcId);
		config.dialogId = ListTo<System.Int32>(ps, 1, config.dialogId);
		config.ctrllerType = ListTo<DialogCtrllerType>(ps, 2, config.ctrllerType);
		config.npcCmdId = ListTo<System.Int32>(ps, 3, config.npcCmdId);
		return config;
	}
}
