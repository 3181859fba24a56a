/// <summary>
/// Builds a StartTimerCmd with widgetId as an int from position 0, timerUid as a string from 1,
/// validTime as a long from 2 and txtArtId as an int from 3. widgetId is set last but reads the
/// first column.
/// </summary>
public class StartTimerCmdParamCfgLoader : ParamBaseCfgLoader
{
	public StartTimerCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		StartTimerCmd param = new StartTimerCmd();
		param.timerUid = ParamBaseCfgLoader.ListTo<string>(ps, 1, param.timerUid);
		param.validTime = ParamBaseCfgLoader.ListTo<long>(ps, 2, param.validTime);
		param.txtArtId = ParamBaseCfgLoader.ListTo<int>(ps, 3, param.txtArtId);
		param.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.widgetId);
		return param;
	}
}
