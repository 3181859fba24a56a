/// <summary>
/// Builds a ChangeGearStateCmd whose mGearId is converted to int from ps entry 0 through ListTo.
/// </summary>
public class ChangeGearStateCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ChangeGearStateCmd changeGearStateCmd = new ChangeGearStateCmd();
		changeGearStateCmd.mGearId = ParamBaseCfgLoader.ListTo<int>(ps, 0, changeGearStateCmd.mGearId);
		return changeGearStateCmd;
	}
}
