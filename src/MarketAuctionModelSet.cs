//此文件由工具自动生成，请勿直接修改。
//CS:MarketAuctionModelSet.cs
public class MarketAuctionModelSet : ModelSet<int, MarketAuctionModel>
{
}
