/// <summary>
/// Returns a new TeamLeaderCheckCond; nothing in ps is read.
/// </summary>
public class TeamLeaderCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public TeamLeaderCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TeamLeaderCheckCond param = new TeamLeaderCheckCond();
		return param;
	}
}
