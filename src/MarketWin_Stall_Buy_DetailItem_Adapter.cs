/*
 * List adapter over marketStallItemModelSet. It rebuilds its data and scrolls to the top on each
 * change, and after an extended view update it simulates a selection click during the next
 * LateUpdate.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Stall_Buy_DetailItem_Adapter : AdapterBase
{
    /// <summary>
    /// Defers SimulationClickSel to LateUpdate; several sets in one frame give one call.
    /// </summary>
    private bool isDirty;
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketStallItemModelSet.onDataChangeEvts += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketStallItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoEnable()
    {
        // Paging state is reset only on enable, not on each data change.
        ResetParam();
        base.DoEnable();
    }
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MarketStallItemModel> modelList = MarketService.marketStallItemModelSet.GetAllModels();
        if (modelList != null)
        {
            data = modelList.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
        MoveToTop();
        BackToTop(false);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        isDirty = true;
    }

    void LateUpdate()
    {
        if(isDirty)
        {
            isDirty = false;
            SimulationClickSel();
        }
    }
}
