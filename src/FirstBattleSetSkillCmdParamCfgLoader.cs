/*
 * Builds a FirstBattleSetSkillCmd from ps, with pos as an Int32 at index 0 and lockedValue as a
 * Boolean at index 1.
 */
using UnityEngine;

public class FirstBattleSetSkillCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FirstBattleSetSkillCmd config = new FirstBattleSetSkillCmd();
		config.pos = ListTo<System.Int32>(ps, 0, config.pos);
		config.lockedValue = ListTo<System.Boolean>(ps, 1, config.lockedValue);
		return config;
	}
}
