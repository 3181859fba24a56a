/// <summary>
/// Builds a SetTeamAutoMatchCmd whose targetId is read as an int from position 0 of ps.
/// </summary>
public class SetTeamAutoMatchCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetTeamAutoMatchCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetTeamAutoMatchCmd param = new SetTeamAutoMatchCmd();
		param.targetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.targetId);
		return param;
	}
}
