/// <summary>
/// Builds a SendNpcDlgCmd whose dlgId is read as an int from position 0 of ps.
/// </summary>
public class SendNpcDlgCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SendNpcDlgCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SendNpcDlgCmd param = new SendNpcDlgCmd();
		param.dlgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.dlgId);
		return param;
	}
}
