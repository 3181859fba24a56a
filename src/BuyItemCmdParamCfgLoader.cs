/// <summary>
/// Builds a BuyItemCmd with shopItemId from ps entry 0 and count from entry 1, both converted to
/// int.
/// </summary>
public class BuyItemCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		BuyItemCmd buyItemCmd = new BuyItemCmd();
		buyItemCmd.shopItemId = ParamBaseCfgLoader.ListTo<int>(ps, 0, buyItemCmd.shopItemId);
		buyItemCmd.count = ParamBaseCfgLoader.ListTo<int>(ps, 1, buyItemCmd.count);
		return buyItemCmd;
	}
}
