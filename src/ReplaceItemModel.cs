/*
 * Config row listing replacement items for the item whose id is cfgId. replace_item is parsed into
 * a list on load. replaceItem returns the first entry, or null when the list is empty or missing,
 * and item looks up the item config once and caches it.
 */
using System.Collections.Generic;


[CSVModel("conf_cli_replace_item_replace_item")]
public class ReplaceItemModel : ModelBase
{
    [ModelField("replace_item")]
    public string replaceItemStr;

    [ModelField("ratio")]
    public int ratio;

    public bool meetReplaceCount;

    public ItemInfoModel itemInfo;

    private ItemModelBase mItem;

    public ItemInfoModel replaceItem
    {
        get
        {
            if(mReplaceItems == null || mReplaceItems.Count <=0)
                return null;
            return mReplaceItems[0];
        }
    }

    public ItemModelBase item
    {
        get
        {
            if (mItem == null)
            {
                mItem = ItemService.FindElseCreateItemCfg(cfgId);
            }
            return mItem;
        }
    }

    private List<ItemInfoModel> mReplaceItems;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(replaceItemStr, out mReplaceItems);
    }
}
