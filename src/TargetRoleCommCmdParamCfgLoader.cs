/// <summary>
/// Builds a TargetRoleCommCmd with cmdType from position 0 and winId from position 1 of ps, both
/// read as ints.
/// </summary>
public class TargetRoleCommCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TargetRoleCommCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TargetRoleCommCmd param = new TargetRoleCommCmd();
		param.cmdType = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.cmdType);
		param.winId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.winId);
		return param;
	}
}
