/// <summary>
/// Builds a SetNetActiveCmd whose active flag is read as a bool from position 0 of ps.
/// </summary>
public class SetNetActiveCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetNetActiveCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetNetActiveCmd param = new SetNetActiveCmd();
		param.active = ParamBaseCfgLoader.ListTo<bool>(ps, 0, param.active);
		return param;
	}
}
