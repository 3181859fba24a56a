/// <summary>
/// Builds a TeamMemberCountCheckCond whose count is read as an int from position 0 of ps.
/// </summary>
public class TeamMemberCountCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public TeamMemberCountCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TeamMemberCountCheckCond param = new TeamMemberCountCheckCond();
		param.count = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.count);
		return param;
	}
}
