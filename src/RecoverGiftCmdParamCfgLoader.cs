/// <summary>
/// Builds a RecoverGiftCmd whose recoverType is read as an int from position 0 of ps.
/// </summary>
public class RecoverGiftCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RecoverGiftCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RecoverGiftCmd param = new RecoverGiftCmd();
		param.recoverType = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.recoverType);
		return param;
	}
}
