/// <summary>
/// Returns a freshly constructed RecastRandomScoreCheckCond; ps is ignored, so no field is set from
/// config.
/// </summary>
public class RecastRandomScoreCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public RecastRandomScoreCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RecastRandomScoreCheckCond param = new RecastRandomScoreCheckCond();
		return param;
	}
}
