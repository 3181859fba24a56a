/// <summary>
/// Shop settings shared by the market: which kind of sale booth a VIP level is checked for.
/// </summary>
public class ShopModel
{
    public enum VipCheckSellBoothType
    {
        None = 0,       //无意义
        Stall = 1,      //摊位
        Auction = 2,    //拍卖位
    }
}
