/// <summary>
/// Builds a CloseTimerCmd with widgetId as an int from ps entry 0, assigned last, and timerUid as a
/// string from entry 1.
/// </summary>
public class CloseTimerCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseTimerCmd closeTimerCmd = new CloseTimerCmd();
		closeTimerCmd.timerUid = ParamBaseCfgLoader.ListTo<string>(ps, 1, closeTimerCmd.timerUid);
		closeTimerCmd.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, closeTimerCmd.widgetId);
		return closeTimerCmd;
	}
}
