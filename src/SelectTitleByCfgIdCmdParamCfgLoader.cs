/// <summary>
/// Builds a SelectTitleByCfgIdCmd whose cfgId is read as an int from position 0 of ps.
/// </summary>
public class SelectTitleByCfgIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SelectTitleByCfgIdCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SelectTitleByCfgIdCmd param = new SelectTitleByCfgIdCmd();
		param.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.cfgId);
		return param;
	}
}
