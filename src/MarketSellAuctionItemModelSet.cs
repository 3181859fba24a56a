//此文件由工具自动生成，请勿直接修改。
//CS:MarketSellAuctionItemModelSet.cs
public class MarketSellAuctionItemModelSet : ModelSet<string, MarketSellAuctionItemModel>
{
}
