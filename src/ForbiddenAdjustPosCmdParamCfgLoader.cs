/*
 * Builds a ForbiddenAdjustPosCmd whose Boolean value is read from ps index 0.
 */
using UnityEngine;

public class ForbiddenAdjustPosCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ForbiddenAdjustPosCmd config = new ForbiddenAdjustPosCmd();
		config.value = ListTo<System.Boolean>(ps, 0, config.value);
		return config;
	}
}
