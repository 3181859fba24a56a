/*
 * List adapter for the seven-day rewards. It rebuilds from WelfareService whenever the shared
 * seven-day set raises its change event. OnOrganizeData puts unclaimed days first.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SevenDayAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        // Subscribed in Awake and removed in DoOnDestroy, so a destroyed adapter is not called by
        // the shared set.
        SetService.gSevenDayModelSet.onDataChangeEvts += OnSevenDayDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gSevenDayModelSet.onDataChangeEvts -= OnSevenDayDataChangeEvt;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<SevenDayModel> allDayList = WelfareService.GetAllSevenDay();
        if (allDayList != null)
        {
            // Splits out claimed entries, sorts both groups by day and appends the claimed ones;
            // e.g. days 1 (claimed), 2, 3 (claimed) become 2, 1, 3.
            List<SevenDayModel> hadGetList = allDayList.FindAll(x => x.hadGet);
            allDayList.RemoveAll(x => x.hadGet);

            allDayList.Sort((x, y) => x.day.CompareTo(y.day));
            hadGetList.Sort((x, y) => x.day.CompareTo(y.day));
            allDayList.AddRange(hadGetList);
            data = allDayList.ConvertAll(x => x as ModelBase);
        }
        else
        {
            // A null source list clears the adapter.
            data = null;
        }
    }

    private void OnSevenDayDataChangeEvt()
    {
        // Scrolls back to the top before refreshing, since the row order may have changed.
        BackToTop(false);
        Refresh();
    }

    public void SetParam()
    {
        // Adapter parameters are reset before the refresh.
        ResetParam();
        Refresh();
    }
}
