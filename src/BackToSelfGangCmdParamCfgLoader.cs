/// <summary>
/// Builds a BackToSelfGangCmd from three ps entries: entry 0 as the int transferId, entry 1 as the
/// bool transImm, and entry 2 converted to the GameService.LoadingState enum for loadingState.
/// </summary>
public class BackToSelfGangCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		BackToSelfGangCmd backToSelfGangCmd = new BackToSelfGangCmd();
		backToSelfGangCmd.transferId = ParamBaseCfgLoader.ListTo<int>(ps, 0, backToSelfGangCmd.transferId);
		backToSelfGangCmd.transImm = ParamBaseCfgLoader.ListTo<bool>(ps, 1, backToSelfGangCmd.transImm);
		backToSelfGangCmd.loadingState = ParamBaseCfgLoader.ListTo<GameService.LoadingState>(ps, 2, backToSelfGangCmd.loadingState);
		return backToSelfGangCmd;
	}
}
