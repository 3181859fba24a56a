/// <summary>
/// Auction deal record shown by the auction record window; fields and loading come from the base
/// class.
/// </summary>
[InstModel("MarketAuctionDealInfoModel", typeof(string), true)]
public class MarketAuctionDealInfoModel : MarketAuctionDealInfoBaseModel
{
}
