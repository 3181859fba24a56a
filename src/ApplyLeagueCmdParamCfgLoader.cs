/// <summary>
/// Builds an ApplyLeagueCmd whose leagueUid is read as a string from ps entry 0 through ListTo.
/// </summary>
public class ApplyLeagueCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ApplyLeagueCmd applyLeagueCmd = new ApplyLeagueCmd();
		applyLeagueCmd.leagueUid = ParamBaseCfgLoader.ListTo<string>(ps, 0, applyLeagueCmd.leagueUid);
		return applyLeagueCmd;
	}
}
