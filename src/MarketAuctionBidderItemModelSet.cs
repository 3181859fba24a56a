//此文件由工具自动生成，请勿直接修改。
//CS:MarketAuctionBidderItemModelSet.cs
public class MarketAuctionBidderItemModelSet : ModelSet<string, MarketAuctionBidderItemModel>
{
}
