/// <summary>
/// Builds a RemoveTipsCmd whose cfgId is read as an int from position 0 of ps.
/// </summary>
public class RemoveTipsCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RemoveTipsCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RemoveTipsCmd param = new RemoveTipsCmd();
		param.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.cfgId);
		return param;
	}
}
