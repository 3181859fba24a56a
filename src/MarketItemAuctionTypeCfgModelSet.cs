//此文件由工具自动生成，请勿直接修改。
//CS:MarketItemAuctionTypeCfgModelSet.cs
public class MarketItemAuctionTypeCfgModelSet : LiteModelDictSet<int, MarketItemAuctionTypeCfgModel>
{
}
