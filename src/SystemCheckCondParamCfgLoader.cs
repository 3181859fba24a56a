/// <summary>
/// Builds a SystemCheckCond whose systemMenuId is read as an int from position 0 of ps.
/// </summary>
public class SystemCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public SystemCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SystemCheckCond param = new SystemCheckCond();
		param.systemMenuId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.systemMenuId);
		return param;
	}
}
