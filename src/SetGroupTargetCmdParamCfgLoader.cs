/// <summary>
/// Builds a SetGroupTargetCmd whose targetId is read as an int from position 0 of ps.
/// </summary>
public class SetGroupTargetCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetGroupTargetCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetGroupTargetCmd param = new SetGroupTargetCmd();
		param.targetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.targetId);
		return param;
	}
}
