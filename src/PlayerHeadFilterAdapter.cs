/*
 * Lists every head icon filter from the shared set and preselects index 0. After each update it
 * simulates a click on the selected item, which reapplies that filter.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerHeadFilterAdapter : AdapterBase
{
    private List<PlayerHeadIconFilterModel> filters;

    protected override void Awake()
    {
        base.Awake();
        SetSelIdx(0);
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        filters = SetService.gPlayerHeadIconFilterModelSet.GetAllModels();

        data = filters.ConvertAll<ModelBase>(x => { return x; });
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        SimulationClickSel();
    }
}
