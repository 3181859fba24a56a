using UnityEngine;

/// <summary>
    /// 拍卖待卖
    /// </summary>
[InstModel("MarketSellAuctionItemModel", typeof (string), true)]
public class MarketSellAuctionItemModel : MarketAuctionItemBaseModel
{
}
