/*
 * Pages the 1v1 battle history list. On enable it empties the shared history set and requests the
 * newest page. Scrolling to either end requests more records, anchored at the time of the first or
 * last loaded record. Any change in the set refreshes the list, and an in-flight flag drops
 * overlapping requests until the service callback clears it.
 */
using UnityEngine;

public class BattleField1V1RecordWin_Adapter : AdapterBase
{
    public LabelModel tipsLab;

    /// <summary>
    /// Set while a history request is outstanding and cleared only by that request's completion
    /// callback, so clicks and scrolls meanwhile request nothing.
    /// </summary>
    private bool isQuesting = false;

    protected override void Awake()
    {
        base.Awake();

        // Every change to the shared history set refreshes this adapter; DoOnDestroy removes the
        // handler.
        BattleFieldService.pvp1v1HistroyModelSet.onDataChangeEvts += Refresh;
    }

    protected override void OnEnable()
    {
        ResetParam();
        // Emptied before the first request so records from an earlier opening are not mixed with
        // the new page.
        BattleFieldService.pvp1v1HistroyModelSet.ClearModel();
        QuestList(0, true);
        base.OnEnable();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        BattleFieldService.pvp1v1HistroyModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void onMoveToTop()
    {
        base.onMoveToTop();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            // The first loaded record's time anchors a request with isBack false; with no records
            // the request starts from time 0.
            var h = CustConvert.CastTo<Pvp1v1HistroyModel>(data[0]);
            QuestList(h.time, false);
        }
        else
        {
            QuestList(0, false);
        }
    }

    protected override void OnMoveToEnd()
    {
        base.OnMoveToEnd();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            // The last loaded record's time anchors a request with isBack true.
            var h = CustConvert.CastTo<Pvp1v1HistroyModel>(data[data.Count - 1]);
            QuestList(h.time, true);
        }
        else
        {
            QuestList(0, true);
        }
    }

    void QuestList(long time, bool isBack)
    {
        if (isQuesting)
        {
            return;
        }
        isQuesting = true;
        BattleFieldService.instance.QuestPvp1v1History(time, isBack, () => { isQuesting = false; });
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        // The tips label appears only when there are no records.
        SetGameObjectState(tipsLab, (data != null && data.Count > 0) ? false : true);

    }
}
