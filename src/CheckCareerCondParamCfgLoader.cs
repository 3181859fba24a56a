/// <summary>
/// Builds a CheckCareerCond, converting ps entry 0 to the int careerMask via ListTo.
/// </summary>
public class CheckCareerCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckCareerCond checkCareerCond = new CheckCareerCond();
		checkCareerCond.careerMask = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkCareerCond.careerMask);
		return checkCareerCond;
	}
}
