/*
 * Reads special-shop purchase config. Each item_list entry is split by ';' and then ':' into item
 * ids and item infos. price_list becomes tiers sorted by id, and the first tier above the bought
 * count gives the consume amount. SpecialShopVipModel maps the same sheet to its raw fields only.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_special_shop_buy")]
public class SpecialShopBuyModel : LiteModel//特权礼包中的消耗数量
{
    [ModelField("consume_item_id")]
    public int consumeItemId = 0;

    [ModelField("price_list")]
    public string priceListStr = null;

    [ModelField("item_list")]
    public string itemListStr = null;

    [ModelField("ban_type")]
    public int banType = 0;

    [ModelField("ban_count_list")]
    public string banCountListStr = null;

    public List<ItemInfoModel> itemList = null;
    List<int> mBanCountList = null;
    public List<int> banCountList
    {
        get
        {
            // Parsed on first read if DoCfgLoaded has not filled it yet.
            if (mBanCountList == null)
            {
                mBanCountList = MathHelper.ParseNumList(banCountListStr, ';');
            }
            return mBanCountList;
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mBanCountList = MathHelper.ParseNumList(banCountListStr, ';');
        _LoadItems();
        LoadItemList();
    }

    public List<int> itemIds = null;
    void _LoadItems()
    {
        itemIds = new List<int>();
        List<string> list = MathHelper.ParseStringList(itemListStr,';');
        for (int i = 0; i < list.Count; i++)
        {
            if (!string.IsNullOrEmpty(list[i]))
            {
                List<int> item = MathHelper.ParseNumList(list[i], ':');
                // Only entries with at least four numbers contribute an id, taken from the second
                // position.
                if (item.Count >= 4)
                {
                    itemIds.Add(item[1]);
                }
            }
        }
    }

    void LoadItemList()
    {
        if (itemList == null)
        {
            itemList = new List<ItemInfoModel>();
        }
        itemList.Clear();
        List<string> list = MathHelper.ParseStringList(itemListStr, ';');
        for (int i = 0; i < list.Count; i++)
        {
            if (!string.IsNullOrEmpty(list[i]))
            {
                List<int> points = MathHelper.ParseNumList(list[i], ':');
                
                // Missing fields default to item 0, count 0 and non-bound, so short entries still
                // add an item; e.g. "1:2001:5" gives item 2001, count 5, non-bound.
                int cfgId = points.Count > 1 ? points[1] : 0;
                int num = points.Count > 2 ? points[2] : 0;
                int bind = points.Count > 3 ? points[3] : (int)itemBindType.non_bind;
                ItemInfoModel info = new ItemInfoModel(cfgId, num,(itemBindType)bind);
                itemList.Add(info);
            }
        }
    }

    List<GenerralData> priceList = null;
    void _LoadPriceList()
    {
        priceList = new List<GenerralData>();
        List<string> list = MathHelper.ParseStringList(priceListStr,';');
        for (int i = 0; i < list.Count; i++)
        {
            if (!string.IsNullOrEmpty(list[i]))
            {
                List<int> cond = MathHelper.ParseNumList(list[i], ':');
                // Entries with fewer than two numbers are dropped, and only the first two are kept
                // as id and value.
                if (cond.Count >= 2)
                {
                    GenerralData data = new GenerralData();
                    data.id = cond[0];
                    data.value = cond[1];
                    priceList.Add(data);
                }
            }
        }
        priceList.Sort((x,y)=>x.id.CompareTo(y.id));//修改严格要求升序
    }

    int GetConusmeCount()
    {
        int count = 0;
        int buyCount = Singleton<ShopService>.instance.GetBuyedCount(cfgId);
        // The price list is parsed once and kept, and DoCfgLoaded does not clear it.
        if (priceList == null)
        {
            _LoadPriceList();
        }
        for (int i = 0; i < priceList.Count; i++)
        {
            // Tiers 1:10;3:20;5:50 give 10 for 0 bought, 20 for 1 or 2 bought, 50 for 3 or 4
            // bought, and 0 once 5 or more are bought.
            if (priceList[i].id > buyCount)
            {
                count = priceList[i].value;
                break;
            }
        }
        return count;
    }

    public void GetConsumeStrAndNum(out string consumeStr,out int count,out int consumeId)
    {
        int num = GetConusmeCount();
        count = num;
        // The text is built from the consume item and the amount, with every bind type.
        ItemInfoModel info = new ItemInfoModel(consumeItemId, num, itemBindType.all);
        consumeStr = info.GetNumAndNameStr();
        consumeId = consumeItemId;
    }
}

[CSVModel("conf_cli_special_shop_buy")]
public class SpecialShopVipModel : LiteModel//特权礼包中的消耗数量
{
    [ModelField("item_list")]
    public string item_list = null;
    [ModelField("price_list")]
    public string price_list = null;

    [ModelField("consume_item_id")]
    public int consume_item_id = 0;

}
