using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Kind of an item entry: a plain or award entry shows its count, a drop entry shows the lower
/// bound of its drop range.
/// </summary>
public enum itemInfoType
{
    common = 0,
    award = common,
    drop = 1,
}

/// <summary>
/// An item reference by config id with a count and a bind type, as used by cost lists, award
/// lists and drop lists. The item itself is the shared config item of itemId, looked up on first
/// use unless one was set.
/// </summary>
public class ItemInfoModel : LiteModelBase
{
    public int itemId;

    public long itemCount;

    public itemBindType bindType = itemBindType.all;

    public itemInfoType infoType = itemInfoType.common;

    /// <summary>
    /// Chance weight of a drop entry.
    /// </summary>
    public int probability;

    /// <summary>
    /// Drop range of a drop entry; dropMax is 0 when the drop has a fixed count.
    /// </summary>
    public int dropMin;
    public int dropMax;

    /// <summary>
    /// Classification of a drop entry, the first field of a drop string.
    /// </summary>
    public int itemType;

    /// <summary>
    /// Count a compose recipe needs of this item.
    /// </summary>
    public int composeNeedItemCount;

    private ItemModelBase mItem;

    public ItemInfoModel()
    {
    }

    public ItemInfoModel(int itemId)
    {
        this.itemId = itemId;
    }

    public ItemInfoModel(int itemId, long itemCount)
    {
        this.itemId = itemId;
        this.itemCount = itemCount;
    }

    public ItemInfoModel(int itemId, long itemCount, itemBindType bindType)
    {
        this.itemId = itemId;
        this.itemCount = itemCount;
        this.bindType = bindType;
    }

    /// <summary>
    /// A compose ingredient: composeNeedItemCount is how many the recipe needs.
    /// </summary>
    public ItemInfoModel(int itemId, long itemCount, int composeNeedItemCount)
    {
        this.itemId = itemId;
        this.itemCount = itemCount;
        this.composeNeedItemCount = composeNeedItemCount;
    }

    /// <summary>
    /// A drop entry with a count range and the drop's overall probability.
    /// </summary>
    public ItemInfoModel(int itemId, int dropMin, int dropMax, int itemType, int probability, itemBindType bindType)
    {
        this.itemId = itemId;
        this.dropMin = dropMin;
        this.dropMax = dropMax;
        this.itemType = itemType;
        this.probability = probability;
        this.bindType = bindType;
        infoType = itemInfoType.drop;
    }

    /// <summary>
    /// Copies another entry, so later count changes leave the source as it was.
    /// </summary>
    public ItemInfoModel(ItemInfoModel other)
    {
        itemId = other.itemId;
        itemCount = other.itemCount;
        bindType = other.bindType;
        infoType = other.infoType;
        probability = other.probability;
        dropMin = other.dropMin;
        dropMax = other.dropMax;
        itemType = other.itemType;
        composeNeedItemCount = other.composeNeedItemCount;
        mItem = other.mItem;
    }

    /// <summary>
    /// An entry for an item instance, with its count and bind state.
    /// </summary>
    public ItemInfoModel(ItemModelBase item)
    {
        SetItem(item);
        if (item != null)
        {
            itemId = item.cfgId;
            itemCount = item.count;
            bindType = item.IsBind ? itemBindType.bind : itemBindType.unBind;
        }
    }

    public ItemInfoModel(ItemModelBase item, itemBindType bindType)
    {
        SetItem(item);
        if (item != null)
        {
            itemId = item.cfgId;
            itemCount = item.count;
        }
        this.bindType = bindType;
    }

    /// <summary>
    /// The item shown for this entry; the config item of itemId unless another one was set.
    /// </summary>
    public ItemModelBase item
    {
        get
        {
            if (mItem == null || (mItem.cfgId != itemId && mItem.isCfg))
            {
                mItem = ItemService.FindElseCreateItemCfg(itemId);
            }
            return mItem;
        }
    }

    /// <summary>
    /// How many of this item the player holds, substitutes included.
    /// </summary>
    public long ownerCount
    {
        get { return PackageService.GetItemCountById(itemId, bindType, true); }
    }

    public void SetItem(ItemModelBase value)
    {
        mItem = value;
    }

    public string GetItemIcon()
    {
        return item != null ? item.icon : string.Empty;
    }

    public TextModel GetItemNameTxt()
    {
        return item != null ? item.nameText : null;
    }

    public string GetItemName()
    {
        var txt = GetItemNameTxt();
        return txt != null ? txt.finalText : string.Empty;
    }

    public QualityDef GetItemQuaDef()
    {
        return item != null ? item.QuaDef : null;
    }

    /// <summary>
    /// The count followed by the quality-coloured item name, e.g. "5[Gold]".
    /// </summary>
    public string GetNumAndNameStr()
    {
        return string.Format("{0}{1}", itemCount, UtilityService.Fmt.ItemNameByQuality(item));
    }
}
