/// <summary>
/// Builds a CheckMapTransCmd by converting ps entries 0, 1 and 2 to int for skillId, mapId and
/// txtId respectively, each through ListTo.
/// </summary>
public class CheckMapTransCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckMapTransCmd checkMapTransCmd = new CheckMapTransCmd();
		checkMapTransCmd.skillId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkMapTransCmd.skillId);
		checkMapTransCmd.mapId = ParamBaseCfgLoader.ListTo<int>(ps, 1, checkMapTransCmd.mapId);
		checkMapTransCmd.txtId = ParamBaseCfgLoader.ListTo<int>(ps, 2, checkMapTransCmd.txtId);
		return checkMapTransCmd;
	}
}
