/// <summary>
/// Builds a CheckIsHaveFixedPointBoss whose bossType is converted to int from ps entry 0, passing
/// the field's constructed value to ListTo.
/// </summary>
public class CheckIsHaveFixedPointBossParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckIsHaveFixedPointBoss checkIsHaveFixedPointBoss = new CheckIsHaveFixedPointBoss();
		checkIsHaveFixedPointBoss.bossType = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkIsHaveFixedPointBoss.bossType);
		return checkIsHaveFixedPointBoss;
	}
}
