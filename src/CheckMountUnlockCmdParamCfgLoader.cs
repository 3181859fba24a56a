/// <summary>
/// Builds a CheckMountUnlockCmd with mountId and gotoId converted to int from ps entries 0 and 1,
/// and unlockToBreak converted to bool from entry 2.
/// </summary>
public class CheckMountUnlockCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckMountUnlockCmd checkMountUnlockCmd = new CheckMountUnlockCmd();
		checkMountUnlockCmd.mountId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkMountUnlockCmd.mountId);
		checkMountUnlockCmd.gotoId = ParamBaseCfgLoader.ListTo<int>(ps, 1, checkMountUnlockCmd.gotoId);
		checkMountUnlockCmd.unlockToBreak = ParamBaseCfgLoader.ListTo<bool>(ps, 2, checkMountUnlockCmd.unlockToBreak);
		return checkMountUnlockCmd;
	}
}
