/*
 * Adapter that selects index 0 on wake and simulates a click on the selection after each
 * view-model update.
 */
using UnityEngine;

public class RandomMerchantItemAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetSelIdx(0);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SimulationClickSel();
    }
}
