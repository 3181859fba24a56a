//此文件由工具自动生成，请勿直接修改。
//CS:MarketAuctionItemModelSet.cs
public class MarketAuctionItemModelSet : ModelSet<string, MarketAuctionItemModel>
{
}
