/// <summary>
/// Builds a CheckTeamCmd with the silent flag converted to bool from ps entry 0.
/// </summary>
public class CheckTeamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckTeamCmd checkTeamCmd = new CheckTeamCmd();
		checkTeamCmd.silent = ParamBaseCfgLoader.ListTo<bool>(ps, 0, checkTeamCmd.silent);
		return checkTeamCmd;
	}
}
