/*
 * Builds a FirstBattlePointCmd from ps, with txtId as an Int32 at index 0 and show as a Boolean at
 * index 1.
 */
using UnityEngine;

public class FirstBattlePointCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FirstBattlePointCmd config = new FirstBattlePointCmd();
		config.txtId = ListTo<System.Int32>(ps, 0, config.txtId);
		config.show = ListTo<System.Boolean>(ps, 1, config.show);
		return config;
	}
}
