/*
 * Shows the player's listed stall items: SetData stores the list and calls Refresh, and
 * OnOrganizeData casts each entry to ModelBase.
 */
using System;
using System.Collections.Generic;

public class StallSellPartOnSaleItemAdapter : AdapterBase
{
    public List<PlayerStallItemModel> list;

    protected override void OnOrganizeData()
    {
        // A null list becomes an empty one, so the views clear instead of keeping earlier rows.
        List<PlayerStallItemModel> tempList = new List<PlayerStallItemModel>();
        if (list != null)
        {
            tempList = list;
        }
        data = tempList.ConvertAll<ModelBase>(toModel);
    }

    static Converter<PlayerStallItemModel, ModelBase> toModel = delegate (PlayerStallItemModel x)
    {
        return x;
    };

    public void SetData(List<PlayerStallItemModel> newData)
    {
        list = newData;
        Refresh();
    }
}
