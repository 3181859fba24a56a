/*
 * Builds a KillAllMonster whose containNpc is kept as a string, not a Boolean, from ps index 0.
 */
using UnityEngine;

public class KillAllMonsterParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		KillAllMonster config = new KillAllMonster();
		config.containNpc = ListTo<System.String>(ps, 0, config.containNpc);
		return config;
	}
}
