/// <summary>
/// Builds a QuestTeamEnterMapCmd from the string array ps. It reads mapCfgId, isMustTeamLeader,
/// type and teamMenberCheck from positions 0 to 3, all as strings, and each call also receives the
/// field's current value.
/// </summary>
public class QuestTeamEnterMapCmdParamCfgLoader : ParamBaseCfgLoader
{
	public QuestTeamEnterMapCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		QuestTeamEnterMapCmd param = new QuestTeamEnterMapCmd();
		param.mapCfgId = ParamBaseCfgLoader.ListTo<string>(ps, 0, param.mapCfgId);
		param.isMustTeamLeader = ParamBaseCfgLoader.ListTo<string>(ps, 1, param.isMustTeamLeader);
		param.type = ParamBaseCfgLoader.ListTo<string>(ps, 2, param.type);
		param.teamMenberCheck = ParamBaseCfgLoader.ListTo<string>(ps, 3, param.teamMenberCheck);
		return param;
	}
}
