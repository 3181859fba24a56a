/// <summary>
/// Builds a SelectAchievementByCfgIdCmd whose cfgId is read as an int from position 0 of ps.
/// </summary>
public class SelectAchievementByCfgIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SelectAchievementByCfgIdCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SelectAchievementByCfgIdCmd param = new SelectAchievementByCfgIdCmd();
		param.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.cfgId);
		return param;
	}
}
