/// <summary>
/// Builds a SelfSocialCheckCond with socialId read as an int from position 0 and hintTxt read as an
/// int from position 1 of ps.
/// </summary>
public class SelfSocialCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public SelfSocialCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SelfSocialCheckCond param = new SelfSocialCheckCond();
		param.socialId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.socialId);
		param.hintTxt = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.hintTxt);
		return param;
	}
}
