/// <summary>
/// Builds a ClickMountCmd with widgetId from ps entry 0, assigned last, and index and
/// isCheckSelState from entries 1 and 2, all read as int.
/// </summary>
public class ClickMountCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ClickMountCmd clickMountCmd = new ClickMountCmd();
		clickMountCmd.index = ParamBaseCfgLoader.ListTo<int>(ps, 1, clickMountCmd.index);
		clickMountCmd.isCheckSelState = ParamBaseCfgLoader.ListTo<int>(ps, 2, clickMountCmd.isCheckSelState);
		clickMountCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, clickMountCmd.widgetId);
		return clickMountCmd;
	}
}
