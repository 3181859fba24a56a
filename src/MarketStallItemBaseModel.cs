/*
 * Holds one stall listing sent by the server. SetElseUpdateData copies a stall_info message, finds
 * or creates the item in the given layer, takes count from that item and links the stall
 * configuration. OnDestroy removes the item from the same layer, so itemModelLayer must keep the
 * value used at creation.
 */
using UnityEngine;

/// <summary>
/// 代摆卖item基类
/// </summary>
public class MarketStallItemBaseModel : ModelBase
{
    /// <summary>
    /// 道具所在仓库的Layer属性
    /// </summary>
    public int itemModelLayer = 0;
    public int count;
    public int price;
 
    public bool isFollow;
 
    public ItemModelBase item;
    public bool isExpired;//是否超出上架时间

    public MarketStallCfgModel stallCfgModel;

    public virtual void SetElseUpdateData(GameSprotoType.stall_info data, int itemModelLayer)
    {
        this.itemModelLayer = itemModelLayer;
        this.uid = data.stall_uid;
        this.cfgId = (int)data.stall_id;
        this.price = (int)data.price;
        this.isFollow = data.is_follow;
        this.item = ItemService.FindElseCreateItemByXItem(data.xitem, itemModelLayer);
        // When no item comes back, count keeps its previous value.
        if (this.item != null)
        {
            this.count = (int)this.item.count;
        }
        this.price = (int)data.price;
        this.stallCfgModel = SetService.FindElseCreateMarketStallCfgModel(cfgId, cfgId);
        this.isExpired = data.is_overdue;
        offMarketTimer = data.overdue_time;
    }

    public long offMarketTimer = 0;//道具超时下架移除的定时器

    void OnDestroy()
    {
        if (item != null)
        {
            ItemService.RemoveItem(item.uid, itemModelLayer);
        }
    }
}
