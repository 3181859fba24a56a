/*
 * Builds the data from WelfareService.GetAllOnLine, with entries not yet taken first and each
 * group in ascending totleSec. It calls Refresh whenever gOnLineModelSet raises onDataChangeEvts
 * between Awake and DoOnDestroy. Unlike the level gift list, a change here does not scroll back to
 * the top.
 */
using System.Collections.Generic;

/// <summary>
/// The three-day online gifts from the server, shortest time online first, the ones taken last.
/// </summary>
public class OnLineAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gOnLineModelSet.onDataChangeEvts += OnOnLineDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gOnLineModelSet.onDataChangeEvts -= OnOnLineDataChangeEvt;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<OnLineModel> gifts = new List<OnLineModel>(WelfareService.GetAllOnLine());
        gifts.Sort((x, y) => x.hadGet != y.hadGet ? x.hadGet.CompareTo(y.hadGet) : x.totleSec.CompareTo(y.totleSec));
        data = gifts.ConvertAll(x => x as ModelBase);
    }

    private void OnOnLineDataChangeEvt()
    {
        Refresh();
    }

    public void SetParam()
    {
        ResetParam();
        Refresh();
    }
}
