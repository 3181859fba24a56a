//此文件由工具自动生成，请勿直接修改。
//CS:MarketAuctionItemTypeCfgModelSet.cs
public class MarketAuctionItemTypeCfgModelSet : ModelSet<int, MarketAuctionItemTypeCfgModel>
{
}
