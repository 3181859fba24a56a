/// <summary>
/// Returns a new TeamFullTipsCond; nothing in ps is read.
/// </summary>
public class TeamFullTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public TeamFullTipsCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TeamFullTipsCond param = new TeamFullTipsCond();
		return param;
	}
}
