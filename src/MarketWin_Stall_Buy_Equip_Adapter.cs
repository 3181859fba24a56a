/*
 * List adapter over marketStallItemModelSet. It resets its paging on each data change and
 * rebuilds, and it simulates a selection click in the LateUpdate after an extended view update.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Stall_Buy_Equip_Adapter : AdapterBase
{
    private bool isDirty;
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketStallItemModelSet.onDataChangeEvts += onDataChangeEvts;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketStallItemModelSet.onDataChangeEvts -= onDataChangeEvts;
    }
    void onDataChangeEvts()
    {
        // Unlike the detail adapter, ResetParam runs before every refresh, and there is no
        // MoveToTop.
        ResetParam();
        Refresh();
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
        BackToTop(false);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        isDirty = true;
    }

    void LateUpdate()
    {
        if (isDirty)
        {
            // Cleared before the call, so the click runs once per dirty frame.
            isDirty = false;
            SimulationClickSel();
        }
    }
}
