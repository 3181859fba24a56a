/// <summary>
/// Builds a new CheckIsTeamLeader; the ps array is not read.
/// </summary>
public class CheckIsTeamLeaderParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckIsTeamLeader checkIsTeamLeader = new CheckIsTeamLeader();
		return checkIsTeamLeader;
	}
}
