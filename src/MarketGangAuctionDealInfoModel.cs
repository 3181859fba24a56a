/// <summary>
/// Deal record registered under its own name; fields and loading come from
/// MarketAuctionDealInfoBaseModel.
/// </summary>
[InstModel("MarketGangAuctionDealInfoModel", typeof(string), true)]
public class MarketGangAuctionDealInfoModel : MarketAuctionDealInfoBaseModel
{
}
