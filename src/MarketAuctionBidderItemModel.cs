/*
 * Auction entry for bidder lists; all data and loading come from the base class.
 */
using UnityEngine;
 
[InstModel("MarketAuctionBidderItemModel", typeof (string), true)]
public class MarketAuctionBidderItemModel : MarketAuctionItemBaseModel
{
}
