/// <summary>
/// Builds a new CheckItemCanUseCmd with no values taken from ps.
/// </summary>
public class CheckItemCanUseCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckItemCanUseCmd checkItemCanUseCmd = new CheckItemCanUseCmd();
		return checkItemCanUseCmd;
	}
}
