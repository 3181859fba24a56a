/// <summary>
/// Builds a CheckPlayerSkillUnlockCond whose skillId is converted to int from ps entry 0, with the
/// field's constructed value passed to ListTo.
/// </summary>
public class CheckPlayerSkillUnlockCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckPlayerSkillUnlockCond checkPlayerSkillUnlockCond = new CheckPlayerSkillUnlockCond();
		checkPlayerSkillUnlockCond.skillId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkPlayerSkillUnlockCond.skillId);
		return checkPlayerSkillUnlockCond;
	}
}
