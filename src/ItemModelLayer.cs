/// <summary>
/// Pairs an item with a layer index and names the item layers. Init registers each index from 0 to
/// 7 with its string name through SetLayerName. These indices fall inside the 0–31 range that
/// ItemModelBase.AddRef and RemoveRef accept, so one item can be referenced by several of these
/// layers at once.
/// </summary>
public struct ItemModelLayerStruct
{
    public ItemModelBase ptr;
    public int layerIndex;
}
    
/// <summary>
/// ModelLayer，主要用于让物品改变预设/图标等能能够正确管理
/// </summary>
public class ItemModelLayer : LayerBase<ItemModelLayerStruct>
{
    public const string cSelfPackage = "cPackage";
    public const string cQueryInfo = "cQueryInfo";
    public const string cStallBuy = "cStallBuy";
    public const string cStallSell = "cStallSell";
    public const string cAuctionBuy = "cAuctionBuy";
    public const string cAuctionSell = "cAuctionSell";
    public const string cAuctionBidder = "cAuctionBidder";
    public const string cMail = "cMail";

    /// <summary>
    /// Each index pairs with the string constant of the same suffix in Init. Changing one without
    /// the other breaks the name lookup for that layer.
    /// </summary>
    public const int gSelfPackage = 0;
    public const int gQueryInfo = 1;
    public const int gStallBuy = 2;
    public const int gStallSell = 3;
    public const int gAuctionBuy = 4;
    public const int gAuctionSell = 5;
    public const int gAuctionBidder = 6;
    public const int gMail = 7;

    public static void Init()
    {
        SetLayerName(gSelfPackage, cSelfPackage);
        SetLayerName(gQueryInfo, cQueryInfo);
        SetLayerName(gStallBuy, cStallBuy);
        SetLayerName(gStallSell, cStallSell);
        SetLayerName(gAuctionBuy, cAuctionBuy);
        SetLayerName(gAuctionSell, cAuctionSell);
        SetLayerName(gAuctionBidder, cAuctionBidder);
        SetLayerName(gMail, cMail);
    }
}
