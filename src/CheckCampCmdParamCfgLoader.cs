/// <summary>
/// Builds a CheckCampCmd, converting ps entry 0 to the int camp.
/// </summary>
public class CheckCampCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckCampCmd checkCampCmd = new CheckCampCmd();
		checkCampCmd.camp = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkCampCmd.camp);
		return checkCampCmd;
	}
}
