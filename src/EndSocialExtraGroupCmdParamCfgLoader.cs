/*
 * Builds an EndSocialExtraGroupCmd, reading socialId as an Int32 from the first entry of ps.
 */
using UnityEngine;

public class EndSocialExtraGroupCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EndSocialExtraGroupCmd config = new EndSocialExtraGroupCmd();
		config.socialId = ListTo<System.Int32>(ps, 0, config.socialId);
		return config;
	}
}
