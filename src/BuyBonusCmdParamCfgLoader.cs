/// <summary>
/// Builds a BuyBonusCmd, converting ps entry 0 to the int cfgId via ListTo.
/// </summary>
public class BuyBonusCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		BuyBonusCmd buyBonusCmd = new BuyBonusCmd();
		buyBonusCmd.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, buyBonusCmd.cfgId);
		return buyBonusCmd;
	}
}
