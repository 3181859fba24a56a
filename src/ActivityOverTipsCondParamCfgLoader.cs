/// <summary>
/// Builds a new ActivityOverTipsCond and returns it; the ps array is not read.
/// </summary>
public class ActivityOverTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ActivityOverTipsCond activityOverTipsCond = new ActivityOverTipsCond();
		return activityOverTipsCond;
	}
}
