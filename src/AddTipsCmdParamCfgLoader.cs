/// <summary>
/// Builds an AddTipsCmd with cfgId converted to int from ps entry 0 and nameStr taken as a string
/// from entry 1.
/// </summary>
public class AddTipsCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AddTipsCmd addTipsCmd = new AddTipsCmd();
		addTipsCmd.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, addTipsCmd.cfgId);
		addTipsCmd.nameStr = ParamBaseCfgLoader.ListTo<string>(ps, 1, addTipsCmd.nameStr);
		return addTipsCmd;
	}
}
