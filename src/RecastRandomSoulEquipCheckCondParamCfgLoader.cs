/// <summary>
/// Builds a RecastRandomSoulEquipCheckCond, reading qualityNumber as an int from position 0 of ps,
/// with its current value passed to ListTo.
/// </summary>
public class RecastRandomSoulEquipCheckCondParamCfgLoader : ParamBaseCfgLoader
{
	public RecastRandomSoulEquipCheckCondParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RecastRandomSoulEquipCheckCond param = new RecastRandomSoulEquipCheckCond();
		param.qualityNumber = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.qualityNumber);
		return param;
	}
}
