/*
 * Auction listing entry registered under its own name; all data and loading come from the base
 * class.
 */
using UnityEngine;


[InstModel("MarketAuctionItemModel", typeof (string), true)]
public class MarketAuctionItemModel : MarketAuctionItemBaseModel
{
}
