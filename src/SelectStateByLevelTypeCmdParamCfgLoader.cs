/// <summary>
/// Builds a SelectStateByLevelTypeCmd, copying position 0 of ps into args as one string.
/// </summary>
public class SelectStateByLevelTypeCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SelectStateByLevelTypeCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SelectStateByLevelTypeCmd param = new SelectStateByLevelTypeCmd();
		param.args = ParamBaseCfgLoader.ListTo<string>(ps, 0, param.args);
		return param;
	}
}
