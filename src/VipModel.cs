using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One VIP level (cfgId is the level): its privileges, the free level award of shop item
/// shop_id2 and the gift bag sold as shop item shop_id, whose contents item_list shows.
/// </summary>
public class VipModel : ModelBase
{
    [ModelField("show_model")]
    public string show_model;

    [ModelField("show_icon")]
    public string show_icon;

    [ModelField("exp")]
    public int needExp;

    [ModelField("stall_booth_count")]
    public int stall_booth_count;

    [ModelField("auction_booth_count")]
    public int auction_booth_count;

    [ModelField("storage_count")]
    public int storage_count;

    [ModelField("intimacy_rate")]
    public int goblin_intimacy;

    [ModelField("alcohol_count")]
    public int alcohol_count;

    [ModelField("shop_id2")]
    public int shop_id2;

    [ModelField("shop_id")]
    public int shop_id;

    [ModelField("vip_Quality")]
    public int vipQuality;

    [ModelField("item_list")]
    public string item_list;

    /// <summary>
    /// Prices of the gift bag and the item paid with, filled from the shop table by SetPriceById.
    /// </summary>
    public int origin_price;
    public int cur_price;
    public int consumeItemId;

    private List<ItemInfoModel> mGiftList;

    public void SetPriceById(int shopId)
    {
        var loader = CfgService.gShopItemModelCSVCfgLoader;
        origin_price = loader.GetoriPriceById(shopId, 0);
        cur_price = loader.GetpriceById(shopId, 0);
        consumeItemId = loader.GetcurrencyIdById(shopId, 0);
    }

    /// <summary>
    /// The free award of the level: the item of shop item shop_id2.
    /// </summary>
    public List<ItemInfoModel> GetAwardList()
    {
        var list = new List<ItemInfoModel>();
        var loader = CfgService.gShopItemModelCSVCfgLoader;
        int itemId = loader.GetitemIdById(shop_id2, 0);
        if (itemId > 0)
        {
            list.Add(new ItemInfoModel(itemId, loader.GetitemCountById(shop_id2, 0), itemBindType.all));
        }
        return list;
    }

    /// <summary>
    /// Contents of the gift bag, parsed once from item_list.
    /// </summary>
    public List<ItemInfoModel> GetGiftList()
    {
        if (mGiftList == null)
        {
            MathHelper.ParseItemStr(item_list, out mGiftList);
        }
        return mGiftList;
    }
}
