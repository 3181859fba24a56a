/*
 * Keeps recently searched item ids, newest first, and returns their item configurations.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[InstModel("", typeof (int), true)]
public class MarketSearchHistoryModel : LiteModelBase
{
    public int itemCfgId = 0;
    List<int> items = new List<int>();
    /// <summary>
    /// Removing first and then inserting at 0 moves a repeated id to the front instead of
    /// duplicating it; for example, [5,7] plus 7 gives [7,5].
    /// </summary>
    public void UpdateItemId(int value)
    {
        items.Remove(value);
        items.Insert(0, value);
        NotifyDatumChange();
    }

    public List<ItemCfgModel> GetItemCfgs(int cnt)
    {
        List<ItemCfgModel> tmpCfgs = new List<ItemCfgModel>();

        if (items.Count > 0)
        {
            // Takes at most cnt ids from the front. Ids without a configuration are skipped, so
            // fewer than cnt may come back.
            var size = Mathf.Min(items.Count, cnt);
            for (int i = 0; i < size; ++i)
            {
                ItemCfgModel itemCfg = ItemService.GetItemCfg(items[i]);
                if (itemCfg != null)
                {
                    tmpCfgs.Add(itemCfg);
                }
            }
        }
        return tmpCfgs;
    }
}
