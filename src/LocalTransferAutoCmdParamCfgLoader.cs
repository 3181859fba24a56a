/*
 * Builds a LocalTransferAutoCmd from ps, with targetPos read through ListToVector3 at index 0 and
 * dir as a Single at index 1.
 */
using UnityEngine;

public class LocalTransferAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		LocalTransferAutoCmd config = new LocalTransferAutoCmd();
		config.targetPos = ListToVector3(ps, 0, config.targetPos);
		config.dir = ListTo<System.Single>(ps, 1, config.dir);
		return config;
	}
}
