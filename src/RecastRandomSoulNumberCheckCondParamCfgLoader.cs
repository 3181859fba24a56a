/// <summary>
/// Builds a RecastRandomSoulNumberCheckCond, reading checkNumber as an int from position 0 of ps,
/// with its current value passed to ListTo.
/// </summary>
public class RecastRandomSoulNumberCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public RecastRandomSoulNumberCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RecastRandomSoulNumberCheckCond param = new RecastRandomSoulNumberCheckCond();
		param.checkNumber = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.checkNumber);
		return param;
	}
}
