/// <summary>
/// Builds a CheckConditionCmd whose gotoConditionId is converted to int from ps entry 0 through
/// ListTo.
/// </summary>
public class CheckConditionCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckConditionCmd checkConditionCmd = new CheckConditionCmd();
		checkConditionCmd.gotoConditionId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkConditionCmd.gotoConditionId);
		return checkConditionCmd;
	}
}
