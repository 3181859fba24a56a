/// <summary>
/// Builds a CampResPointCmd with widgetId from ps entry 0, assigned last, resPointUid kept as a
/// string from entry 1, and npcId, totalValue, midValue and curValue converted to int from entries
/// 2 to 5. Each read names its own index, so the assignment order does not change the result.
/// </summary>
public class CampResPointCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CampResPointCmd campResPointCmd = new CampResPointCmd();
		campResPointCmd.resPointUid = ParamBaseCfgLoader.ListTo<string>(ps, 1, campResPointCmd.resPointUid);
		campResPointCmd.npcId = ParamBaseCfgLoader.ListTo<int>(ps, 2, campResPointCmd.npcId);
		campResPointCmd.totalValue = ParamBaseCfgLoader.ListTo<int>(ps, 3, campResPointCmd.totalValue);
		campResPointCmd.midValue = ParamBaseCfgLoader.ListTo<int>(ps, 4, campResPointCmd.midValue);
		campResPointCmd.curValue = ParamBaseCfgLoader.ListTo<int>(ps, 5, campResPointCmd.curValue);
		campResPointCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, campResPointCmd.widgetId);
		return campResPointCmd;
	}
}
