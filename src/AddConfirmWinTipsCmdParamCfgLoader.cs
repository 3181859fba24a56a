/// <summary>
/// Builds an AddConfirmWinTipsCmd: ps entry 0 becomes the int cfgId and entry 1 the string param,
/// each read through ListTo alongside the field's constructed value.
/// </summary>
public class AddConfirmWinTipsCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AddConfirmWinTipsCmd addConfirmWinTipsCmd = new AddConfirmWinTipsCmd();
		addConfirmWinTipsCmd.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, addConfirmWinTipsCmd.cfgId);
		addConfirmWinTipsCmd.param = ParamBaseCfgLoader.ListTo<string>(ps, 1, addConfirmWinTipsCmd.param);
		return addConfirmWinTipsCmd;
	}
}
