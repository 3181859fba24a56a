/// <summary>
/// Market listings. Each kind of listing keeps its item copies in the item store under its own
/// reference layer, so dropping one list does not free the items another list still shows.
/// </summary>
public class MarketModel
{
    public enum MarketOwnerType
    {
        Stall = 1,              //摊位（自己上架）
        StallOpen = 2,          //摊位（公开出售）
        AuctionOpen = 3,        //拍卖（公开）
        AuctionLeague = 4,      //拍卖（帮派）
        AuctionLeagueBid = 5,   //拍卖（帮派竞价）
    }
}
