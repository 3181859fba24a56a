/*
 * Builds a GroupSexCheckCond from ps, with equal as a Boolean at index 0 and equalHint and
 * unequalHint as Int32 at 1 and 2.
 */
using UnityEngine;

public class GroupSexCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GroupSexCheckCond config = new GroupSexCheckCond();
		config.equal = ListTo<System.Boolean>(ps, 0, config.equal);
		config.equalHint = ListTo<System.Int32>(ps, 1, config.equalHint);
		config.unequalHint = ListTo<System.Int32>(ps, 2, config.unequalHint);
		return config;
	}
}
