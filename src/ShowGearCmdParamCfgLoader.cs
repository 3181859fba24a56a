/// <summary>
/// Builds a ShowGearCmd whose mGearId is read as an int from position 0 of ps.
/// </summary>
public class ShowGearCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowGearCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowGearCmd param = new ShowGearCmd();
		param.mGearId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.mGearId);
		return param;
	}
}
