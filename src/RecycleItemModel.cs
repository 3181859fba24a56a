/*
 * Holds the items returned by recycling, parsed from the return_item string once when the row
 * loads; the property only reads that result.
 */
using System.Collections.Generic;


[CSVModel("conf_cli_recycle_item_recycle_item")]
public class RecycleItemModel : LiteModel
{
    [ModelField("return_item")]
    public string recycleReturnItemStr;

    List<ItemInfoModel> mRecycleReturnItems;
    public List<ItemInfoModel> recycleReturnItems
    {
        get
        {
            return mRecycleReturnItems;
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(recycleReturnItemStr, out mRecycleReturnItems);
    }
}
