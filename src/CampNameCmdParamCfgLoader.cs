/// <summary>
/// Builds a CampNameCmd: widgetId comes from ps entry 0 even though it is assigned last, and
/// campNameId1, campNameId2, campCount1 and campCount2 come from entries 1 to 4, all converted to
/// int.
/// </summary>
public class CampNameCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CampNameCmd campNameCmd = new CampNameCmd();
		campNameCmd.campNameId1 = ParamBaseCfgLoader.ListTo<int>(ps, 1, campNameCmd.campNameId1);
		campNameCmd.campNameId2 = ParamBaseCfgLoader.ListTo<int>(ps, 2, campNameCmd.campNameId2);
		campNameCmd.campCount1 = ParamBaseCfgLoader.ListTo<int>(ps, 3, campNameCmd.campCount1);
		campNameCmd.campCount2 = ParamBaseCfgLoader.ListTo<int>(ps, 4, campNameCmd.campCount2);
		campNameCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, campNameCmd.widgetId);
		return campNameCmd;
	}
}
