/// <summary>
/// Builds an AddFriendCmd whose targetGuid is read as a string from ps entry 0 through ListTo.
/// </summary>
public class AddFriendCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AddFriendCmd addFriendCmd = new AddFriendCmd();
		addFriendCmd.targetGuid = ParamBaseCfgLoader.ListTo<string>(ps, 0, addFriendCmd.targetGuid);
		return addFriendCmd;
	}
}
