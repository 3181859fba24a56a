/// <summary>
/// Builds a QuestZoneCommonCmd whose only loaded field, gsCmdId, is read as an int from position 0
/// of ps.
/// </summary>
public class QuestZoneCommonCmdParamCfgLoader : ParamBaseCfgLoader
{
	public QuestZoneCommonCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		QuestZoneCommonCmd param = new QuestZoneCommonCmd();
		param.gsCmdId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.gsCmdId);
		return param;
	}
}
