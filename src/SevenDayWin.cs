/*
 * Seven-day window that fills its tab list from WelfareService sorted by day and selects a
 * starting tab. It shows the selected entry in its content panel. It rebuilds and reselects
 * whenever the shared seven-day set raises its change event.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SevenDayWin : WindowModel
{
    public SevenDayContent content;

    public AdapterBase adapter;

    protected override void Awake()
    {
        base.Awake();
        SetService.gSevenDayModelSet.onDataChangeEvts += OnSevenDayDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gSevenDayModelSet.onDataChangeEvts -= OnSevenDayDataChangeEvt;
    }

    private void OnOpen()
    {
        List<SevenDayModel> allDayList = WelfareService.GetAllSevenDay();
        if (allDayList != null)
        {
            allDayList.Sort((x, y) => x.day.CompareTo(y.day));
           
            if (adapter != null)
            {
                adapter.SetData_New(allDayList, true);
                // Counts the days that are neither claimable nor claimed.
                int count = allDayList.FindAll(x => !x.canGet && !x.hadGet).Count;

                // Picks the index just before that many trailing entries; e.g. 7 days with 4
                // unavailable gives index 2, and a result of 0 or less falls back to 0.
                int selIndex = allDayList.Count - count - 1 > 0 ? allDayList.Count - count - 1 : 0;
                adapter.SetSelIdx(selIndex);
                adapter.SimulationClickSel();
            }
        }
        else
        {
            if (adapter != null)
                adapter.SetData(null);
        }
    }

    void OnSevenDayDataChangeEvt()
    {
        // The whole list is rebuilt and the starting tab chosen again, not just the changed entry.
        OnOpen();
    }

    private void OnToggleChange(ModelBase datum)
    {
        // Receives the datum of the tab whose toggle turned on.
        SetViewDatum(content, datum);
    }
}
