/*
 * Builds a GotoCmdByCondition from ps, keeping cond as a raw string at index 0 and reading
 * gotoCmd1 and gotoCmd2 as Int32 at 1 and 2.
 */
using UnityEngine;

public class GotoCmdByConditionParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GotoCmdByCondition config = new GotoCmdByCondition();
		config.cond = ListTo<System.String>(ps, 0, config.cond);
		config.gotoCmd1 = ListTo<System.Int32>(ps, 1, config.gotoCmd1);
		config.gotoCmd2 = ListTo<System.Int32>(ps, 2, config.gotoCmd2);
		return config;
	}
}
