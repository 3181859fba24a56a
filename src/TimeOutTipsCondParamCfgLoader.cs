/// <summary>
/// Builds a TimeOutTipsCond whose timeLimit is read as an int from position 0 of ps.
/// </summary>
public class TimeOutTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public TimeOutTipsCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TimeOutTipsCond param = new TimeOutTipsCond();
		param.timeLimit = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.timeLimit);
		return param;
	}
}
