/// <summary>
/// Builds a ShowActivityEnterWin whose activityId is read as an int from position 0 of ps.
/// </summary>
public class ShowActivityEnterWinParamCfgLoader : ParamBaseCfgLoader
{
	public ShowActivityEnterWinParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowActivityEnterWin param = new ShowActivityEnterWin();
		param.activityId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.activityId);
		return param;
	}
}
