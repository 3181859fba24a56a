/*
 * Holds one stall row: the item sold, the currency item, and the fluctuation bounds for its price.
 * Both item configurations are looked up from ItemService on first read and cached. The name text
 * and color come from the cached item configuration.
 */
using UnityEngine;

/// <summary>
/// 这个配置不是市场的，是拍卖行和摆摊属性的
/// </summary>
[CSVModel("conf_cli_market_stall")]
public class MarketStallCfgModel : LiteModel
{
    [ModelField("sub_type")]
    public int subType;
    [ModelField("itemid")]
    public int itemId;
    [ModelField("single_fluctuate")]
    public int singleFluctuate;
    [ModelField("min_fluctuate")]
    public int minFluctuate;
    [ModelField("max_fluctuate")]
    public int maxFluctuate;
    [ModelField("use_item_id")]
    public int useItemId;

    private TextModel mItemNameText;
    public TextModel itemNameText
    {
        get
        {
            // itemCfg is read first so mItem is filled before it is used. When the lookup is null,
            // nothing is cached and it is tried again on the next read.
            if (mItemNameText == null && itemCfg != null)
            {
                mItemNameText = mItem.nameText;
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
                return mItem.QuaDef.quaColor;
            }
            // White when the item or its quality definition is missing.
            return Color.white;
        }
    }

    private ItemCfgModel mItem;
    public ItemCfgModel itemCfg
    {
        get
        {
            // Only non-null results stay cached, so a missing id is looked up on every read.
            if (mItem == null)
            {
                mItem = ItemService.GetItemCfg(itemId);
            }
            return mItem;
        }
    }

    private ItemCfgModel mConsumeItem;
    public ItemCfgModel consumeItemCfg
    {
        get
        {
            if (mConsumeItem == null)
            {
                mConsumeItem = ItemService.GetItemCfg(useItemId);
            }
            return mConsumeItem;
        }
    }
}
