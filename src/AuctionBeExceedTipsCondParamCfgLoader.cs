/// <summary>
/// Builds a new AuctionBeExceedTipsCond and returns it; nothing is read from ps.
/// </summary>
public class AuctionBeExceedTipsCondParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AuctionBeExceedTipsCond auctionBeExceedTipsCond = new AuctionBeExceedTipsCond();
		return auctionBeExceedTipsCond;
	}
}
