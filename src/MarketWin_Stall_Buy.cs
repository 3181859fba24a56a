/*
 * Scrolls the adapter to the top on each enable, and re-runs its toggled objects from its own
 * toggle.
 */
using UnityEngine;

public class MarketWin_Stall_Buy : FragmentModel
{
    public UIToggle toggle;
    public UIToggledObjects toggleObjects;
    public GameMainMenuAdapter adapter;
    protected override void DoEnable()
    {
        base.DoEnable();
        adapter.MoveToTop();
    }

    void OnRefreshStallSearch()
    {
        // NGUI's UIToggledObjects.Toggle reads UIToggle.current, so it is set first.
        UIToggle.current = toggle;
        toggleObjects.Toggle();
    }
}
