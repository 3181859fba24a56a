/*
 * Fragment form of the 1v1 history list, bound to the shared history set. The first enable
 * requests the newest page. Later enables, and the scroll view moving back to its last position,
 * request more records anchored at the newest or oldest loaded record. Each view update sorts the
 * set newest first and hands it to the adapter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleField1v1RecordFrag : FragmentModel
{
    public UIScrollView scrollView;
    public AdapterBase adapter;

    protected override void Start()
    {
        base.Start();
        this.datum = BattleFieldService.pvp1v1HistroyModelSet;
        scrollView.onMoveBackToLastPosition += MoveToLastPos;
    }

    protected override void OnDestroy()
    {
        scrollView.onMoveBackToLastPosition -= MoveToLastPos;
        base.OnDestroy();
    }

    /// <summary>
    /// True until the first enable, which requests from time 0 instead of from a loaded record.
    /// </summary>
    bool mFirst = true;
    protected override void OnEnable()
    {
        base.OnEnable();
        if (mFirst)
        {
            mFirst = false;
            UpdateHistoryFirst();
        }
        else
        {
            UpdateHistory(false);
        }
    }

    private void MoveToLastPos()
    {
        // At the top, newer records are requested from the first item; anywhere else, older
        // records from the last.
        if (scrollView._isTop)
        {
            UpdateHistory(false);
        }
        else
        {
            UpdateHistory(true);
        }
    }

    /// <summary>
    /// 获取战报
    /// </summary>
    void UpdateHistoryFirst()
    {
        BattleFieldService.instance.QuestPvp1v1History(0, true, null);
    }

    void UpdateHistory(bool isBack)
    {
        if (adapter == null)
        {
            return;
        }
        // With nothing loaded there is no anchor time, so this falls back to the first-page
        // request.
        if (adapter.liteData == null || adapter.liteData.Count <= 0)
        {
            UpdateHistoryFirst();
            return;
        }
        // The list is sorted newest first, so index 0 is the newest and the last index the oldest.
        Pvp1v1HistroyModel h = (isBack ? adapter.liteData[adapter.liteData.Count - 1] : adapter.liteData[0]) as Pvp1v1HistroyModel;
        BattleFieldService.instance.QuestPvp1v1History(h.time, isBack, null);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        List<Pvp1v1HistroyModel> lst = BattleFieldService.pvp1v1HistroyModelSet.models;
        // Sorts the shared list in place by descending time, e.g. times 5, 9, 7 become 9, 7, 5.
        lst.Sort((lh, rh) =>
        {
            return rh.time.CompareTo(lh.time);
        });
        adapter.SetLiteData_New<Pvp1v1HistroyModel>(lst);

    }
}
