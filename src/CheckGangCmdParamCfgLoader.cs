/// <summary>
/// Builds a CheckGangCmd with the silent flag converted to bool from ps entry 0.
/// </summary>
public class CheckGangCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckGangCmd checkGangCmd = new CheckGangCmd();
		checkGangCmd.silent = ParamBaseCfgLoader.ListTo<bool>(ps, 0, checkGangCmd.silent);
		return checkGangCmd;
	}
}
