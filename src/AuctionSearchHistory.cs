/*
 * Persists the player's recent auction search item ids, newest first, capped at ten entries.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// 玩家拍卖行搜索历史模型
/// </summary>
[JsonModel("auction_search_history")]
public class AuctionSearchHistory: LiteModelBase
{
    [ModelListField("search_history", typeof(int))]
    public List<int> mHistoryItemIds = new List<int>();

    /// <summary>
    /// 保存搜索记录
    /// </summary>
    public void SaveId(int id)
    {
        if (mHistoryItemIds == null)
            return;
        
        // Removing an existing copy first moves a repeated search to the front instead of
        // duplicating it.
        if (mHistoryItemIds.Contains(id))
            mHistoryItemIds.Remove(id);

        if (mHistoryItemIds != null && mHistoryItemIds.Count < 10)
            mHistoryItemIds.Insert(0, id);
        else
        {
            // With ten ids, inserting makes eleven and index 10 holds the oldest, so removing it
            // keeps the list at ten.
            mHistoryItemIds.Insert(0, id);
            mHistoryItemIds.RemoveAt(10);
        }

        NotifyDatumChange();
    }
}
