/// <summary>
/// Builds an AskJoinTeam, reading groupid as a string from ps entry 0 via ListTo.
/// </summary>
public class AskJoinTeamParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AskJoinTeam askJoinTeam = new AskJoinTeam();
		askJoinTeam.groupid = ParamBaseCfgLoader.ListTo<string>(ps, 0, askJoinTeam.groupid);
		return askJoinTeam;
	}
}
