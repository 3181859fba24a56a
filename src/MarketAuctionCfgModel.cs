/*
 * Holds one row of the auction configuration: the traded item, the currency item it is paid with,
 * and price bounds. Both item configurations are fetched from ItemService on first read and
 * cached. The name text and color come from the cached item configuration.
 */
using UnityEngine;

[CSVModel("conf_cli_market_auction")]
public class MarketAuctionCfgModel : LiteModel
{
    [ModelField("itemid")]
    public int itemId;
    [ModelField("sub_type")]
    public int subType;
    [ModelField("use_item_id")]
    public int useItemId;
    [ModelField("max_price")]
    public int maxPrice;
    [ModelField("min_price")]
    public int minPrice;

    private TextModel mItemNameText;
    public TextModel itemNameText
    {
        get 
        {
            // Reading itemCfg first fills mItemCfg, so the next line can use the field. When the
            // lookup is null, nothing is cached and it is tried again on the next read.
            if (mItemNameText == null && itemCfg != null)
            {
                mItemNameText = mItemCfg.nameText;
            }
            return mItemNameText;
        }
    }

    public Color itemColor
    {
        get 
        {
            if (itemCfg != null && itemCfg.QuaDef != null)
            {
                return mItemCfg.QuaDef.quaColor;
            }
            // White when the item or its quality definition is missing.
            return Color.white;
        }
    }

    private ItemCfgModel mItemCfg;
    public ItemCfgModel itemCfg
    {
        get
        {
            // Only non-null results stay cached, so an unknown id is looked up again on every
            // read.
            if (mItemCfg == null)
            {
                mItemCfg = ItemService.GetItemCfg(itemId);
            }
            return mItemCfg;
        }
    }

    private ItemCfgModel mConsumeItemCfg;
    public ItemCfgModel consumeItem
    {
        get
        {
            if (mConsumeItemCfg == null)
            {
                mConsumeItemCfg = ItemService.GetItemCfg(useItemId);
            }
            return mConsumeItemCfg;
        }
    }
}
