/*
 * List adapter for carry goods. It re-renders when the local player's slot set changes, but only
 * while isSelfData is set.
 */
using UnityEngine;
/// <summary>
/// 货物运送的商品
/// </summary>
public class CarryWinGoodsAdapter : AdapterBase
{
    public bool isSelfData { get; set; }

    protected override void Awake()
    {
        base.Awake();
        GangCarryService.selfGangCarry.servergoodsSet.onDataChangeEvts += OndataChange;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        GangCarryService.selfGangCarry.servergoodsSet.onDataChangeEvts -= OndataChange;
    }

    private void OndataChange()
    {
        if (isSelfData)
        {
            Refresh();
        }
    }

	/// <summary>
	/// Sets the selected index first and then triggers the adapter's simulated selection click, so
	/// the click acts on selId (0 by default).
	/// </summary>
	public void SetSelClick(int selId =0)
	{
		SetSelIdx(selId);
		SimulationClickSel();

	}
	
}
