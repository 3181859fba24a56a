/// <summary>
/// Builds a CheckLevelCond whose level is converted to int from ps entry 0 via ListTo.
/// </summary>
public class CheckLevelCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckLevelCond checkLevelCond = new CheckLevelCond();
		checkLevelCond.level = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkLevelCond.level);
		return checkLevelCond;
	}
}
