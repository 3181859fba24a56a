/*
 * Builds a GroupSocialCheckCond from ps, with socialId at index 0 and hintTxt at index 1, both
 * Int32.
 */
using UnityEngine;

public class GroupSocialCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		GroupSocialCheckCond config = new GroupSocialCheckCond();
		config.socialId = ListTo<System.Int32>(ps, 0, config.socialId);
		config.hintTxt = ListTo<System.Int32>(ps, 1, config.hintTxt);
		return config;
	}
}
