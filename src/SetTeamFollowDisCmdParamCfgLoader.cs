/// <summary>
/// Builds a SetTeamFollowDisCmd whose distance is read as a float from position 0 of ps.
/// </summary>
public class SetTeamFollowDisCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetTeamFollowDisCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetTeamFollowDisCmd param = new SetTeamFollowDisCmd();
		param.distance = ParamBaseCfgLoader.ListTo<float>(ps, 0, param.distance);
		return param;
	}
}
