/// <summary>
/// Builds a TransferAutoCmd from four columns of ps. transferId is an int at position 0 and
/// transImm a bool at 1. loadingState is converted to GameService.LoadingState at 2, and mapGuid is
/// a string at 3.
/// </summary>
public class TransferAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public TransferAutoCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TransferAutoCmd param = new TransferAutoCmd();
		param.transferId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.transferId);
		param.transImm = ParamBaseCfgLoader.ListTo<bool>(ps, 1, param.transImm);
		param.loadingState = ParamBaseCfgLoader.ListTo<GameService.LoadingState>(ps, 2, param.loadingState);
		param.mapGuid = ParamBaseCfgLoader.ListTo<string>(ps, 3, param.mapGuid);
		return param;
	}
}
