/// <summary>
/// Builds a SetTimerScaleCmd whose scale is read as a float from position 0 of ps.
/// </summary>
public class SetTimerScaleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetTimerScaleCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetTimerScaleCmd param = new SetTimerScaleCmd();
		param.scale = ParamBaseCfgLoader.ListTo<float>(ps, 0, param.scale);
		return param;
	}
}
