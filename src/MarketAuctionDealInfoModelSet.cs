//此文件由工具自动生成，请勿直接修改。
//CS:MarketAuctionDealInfoModelSet.cs
public class MarketAuctionDealInfoModelSet : ModelSet<string, MarketAuctionDealInfoModel>
{
}
