/// <summary>
/// Builds a CloseGateCmd whose gateId is converted to int from ps entry 0.
/// </summary>
public class CloseGateCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseGateCmd closeGateCmd = new CloseGateCmd();
		closeGateCmd.gateId = ParamBaseCfgLoader.ListTo<int>(ps, 0, closeGateCmd.gateId);
		return closeGateCmd;
	}
}
