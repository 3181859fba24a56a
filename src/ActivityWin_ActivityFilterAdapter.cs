/*
 * Lists every activity filter model and, on start, refreshes and selects the first entry; after
 * each extended view update it re-sends the click for the current selection.
 */
using System.Collections.Generic;

/// <summary>
/// 活动过滤器的适配器
/// </summary>
public class ActivityWin_ActivityFilterAdapter : AdapterBase
{
    private List<PlayerActivityFilterModel> filters;

    protected override void Start()
    {
        base.Start();
        Refresh();
        SetSelIdx(0);
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        filters = SetService.gPlayerActivityFilterModelSet.GetAllModels();

        data = filters.ConvertAll<ModelBase>(x => x);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SimulationClickSel();
    }
}
