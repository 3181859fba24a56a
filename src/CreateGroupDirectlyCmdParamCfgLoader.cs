/// <summary>
/// Builds a CreateGroupDirectlyCmd, converting ps entry 0 to the int targetId and entry 1 to the
/// int successHintId, each through ListTo.
/// </summary>
public class CreateGroupDirectlyCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CreateGroupDirectlyCmd createGroupDirectlyCmd = new CreateGroupDirectlyCmd();
		createGroupDirectlyCmd.targetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, createGroupDirectlyCmd.targetId);
		createGroupDirectlyCmd.successHintId = ParamBaseCfgLoader.ListTo<int>(ps, 1, createGroupDirectlyCmd.successHintId);
		return createGroupDirectlyCmd;
	}
}
