/*
 * Builds a GlobalCheckLevelCmd from ps, with targetId at index 0, level at 1 (both Int32), and
 * forward as a Boolean at 2.
 */
using UnityEngine;

public class GlobalCheckLevelCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GlobalCheckLevelCmd config = new GlobalCheckLevelCmd();
		config.targetId = ListTo<System.Int32>(ps, 0, config.targetId);
		config.level = ListTo<System.Int32>(ps, 1, config.level);
		config.forward = ListTo<System.Boolean>(ps, 2, config.forward);
		return config;
	}
}
