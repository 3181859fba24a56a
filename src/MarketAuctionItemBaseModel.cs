/*
 * Holds one auction listing sent by the server. SetElseUpdateData copies an auction_info message,
 * finds or creates the listed item in the given item layer, links the auction configuration, and
 * marks whether the local player is the current bidder. It also derives maxFluctuate, the limit
 * that the bid window clamps its raise percent to. OnDestroy removes the item from that same
 * layer, so itemModelLayer must keep the value used at creation.
 */
using System;
using UnityEngine;

public class MarketAuctionItemBaseModel : ModelBase
{
    /// <summary>
    /// 道具所在仓库的Layer属性
    /// </summary>
    public int itemModelLayer = 0;
    public long startTime;
    public long endTime;
    public int bitePrice;
    public int totalPrice { get; private set; }
    public ItemModelBase item;
    public bool isBidder;
    public MarketAuctionCfgModel auctionCfgItem;
    public long count;
    public string bidderUid;
    public string sellerUid;
    public int maxFluctuate { get; private set; }

    public virtual void SetElseUpdateData(GameSprotoType.auction_info data, int itemModelLayer)
    {
        uid = data.auction_uid;
        cfgId = (int)data.auction_id;
        startTime = data.start_time;
        endTime = data.end_time;
        // totalPrice must be non-zero when maxFluctuate is computed below, because decimal
        // division by zero throws.
        totalPrice = (int)data.price;
        bitePrice = (int)data.bite_price;
        this.itemModelLayer = itemModelLayer;
        item = ItemService.FindElseCreateItemByXItem(data.xitem, itemModelLayer);
        auctionCfgItem = SetService.FindElseCreateMarketAuctionCfgModel(cfgId, cfgId);

        bidderUid = data.bidder_uid;
        isBidder = ZoneObjectService.selfUid.Equals(bidderUid);
        sellerUid = data.role_uid;

        if (item != null)
        {
            this.count = item.count;
        }

        // Percent the buyout price sits above the current price, rounded up; e.g. price 100,
        // buyout 150 gives 50.
        this.maxFluctuate = (int) Math.Ceiling(((decimal) bitePrice - totalPrice) * 100 / totalPrice);

    }
    void OnDestroy()
    {
        if (item != null)
        {
            ItemService.RemoveItem(item.uid, itemModelLayer);
        }
    }
}
