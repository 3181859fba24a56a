//此文件由工具自动生成，请勿直接修改。
//CS:MarketGangAuctionDealInfoModelSet.cs
public class MarketGangAuctionDealInfoModelSet : ModelSet<string, MarketGangAuctionDealInfoModel>
{
}
