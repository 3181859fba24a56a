/// <summary>
/// Builds a new CancelGroupFollowCmd; nothing in the ps array is read.
/// </summary>
public class CancelGroupFollowCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CancelGroupFollowCmd cancelGroupFollowCmd = new CancelGroupFollowCmd();
		return cancelGroupFollowCmd;
	}
}
