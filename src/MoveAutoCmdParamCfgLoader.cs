/*
 * Builds a MoveAutoCmd from ps, with destPos read through ListToVector3 at index 0, stoppingDis as
 * a Single at 1, and ignoreMount as a Boolean at 2.
 */
using UnityEngine;

public class MoveAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		MoveAutoCmd config = new MoveAutoCmd();
		config.destPos = ListToVector3(ps, 0, config.destPos);
		config.stoppingDis = ListTo<System.Single>(ps, 1, config.stoppingDis);
		config.ignoreMount = ListTo<System.Boolean>(ps, 2, config.ignoreMount);
		return config;
	}
}
