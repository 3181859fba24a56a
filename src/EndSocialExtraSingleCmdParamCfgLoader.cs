/*
 * Builds an EndSocialExtraSingleCmd, reading socialId as an Int32 from the first entry of ps.
 */
using UnityEngine;

public class EndSocialExtraSingleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		EndSocialExtraSingleCmd config = new EndSocialExtraSingleCmd();
		config.socialId = ListTo<System.Int32>(ps, 0, config.socialId);
		return config;
	}
}
