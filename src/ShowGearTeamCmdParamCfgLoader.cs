/// <summary>
/// Builds a ShowGearTeamCmd whose mGearTeamId is read as an int from position 0 of ps.
/// </summary>
public class ShowGearTeamCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowGearTeamCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowGearTeamCmd param = new ShowGearTeamCmd();
		param.mGearTeamId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.mGearTeamId);
		return param;
	}
}
