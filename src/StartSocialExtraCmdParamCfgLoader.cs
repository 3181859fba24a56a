/// <summary>
/// Builds a StartSocialExtraCmd whose socialId is read as an int from position 0 of ps.
/// </summary>
public class StartSocialExtraCmdParamCfgLoader : ParamBaseCfgLoader
{
	public StartSocialExtraCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		StartSocialExtraCmd param = new StartSocialExtraCmd();
		param.socialId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.socialId);
		return param;
	}
}
