/*
 * Bag item cell on the stall sell page. It uses the market-item display mode and unchecks its
 * toggle whenever the cell is given new data, before the base redraw.
 */
using UnityEngine;

public class StallSellPartPackageItem : Package_PropItem {
    public UIToggle toggle;
    protected override void Awake() {
        base.Awake();
        SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        if (datum != null) {
           ShowNum();
        }
    }

    protected override void DoUpdateView() {
        if (replace) {
            toggle.Set(false);
        }
        base.DoUpdateView();
    }
}
