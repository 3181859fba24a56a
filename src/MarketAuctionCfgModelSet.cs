//此文件由工具自动生成，请勿直接修改。
//CS:MarketAuctionCfgModelSet.cs
public class MarketAuctionCfgModelSet : LiteModelDictSet<int, MarketAuctionCfgModel>
{
}
