/*
 * Builds an ExecuteTaskByTaskTypeCmd from ps, with type as an Int32 at index 0 and isBreakNextCmd
 * as a Boolean at index 1.
 */
using UnityEngine;

public class ExecuteTaskByTaskTypeCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ExecuteTaskByTaskTypeCmd config = new ExecuteTaskByTaskTypeCmd();
		config.type = ListTo<System.Int32>(ps, 0, config.type);
		config.isBreakNextCmd = ListTo<System.Boolean>(ps, 1, config.isBreakNextCmd);
		return config;
	}
}
