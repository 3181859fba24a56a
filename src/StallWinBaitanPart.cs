/*
 * Clears the item-list configs of both the buy and show parts whenever any of its tab toggles
 * fires, so a new tab does not start on an old category.
 */
using UnityEngine;

public class StallWinBaitanPart : UIViewModelBase {
    public ToggleModel[] toggles;
    public StallWinBuyPart buyPart;
    public StallWinSellPart sellPart;
    public StallWinShowPart showPart;

    protected override void Start() {
        base.Start();
        for (int i = 0, len = toggles.Length; i < len; ++i) {
            toggles[i].OnToggledEvt += ClearCfg;
        }
    }

    private void ClearCfg() {
        buyPart.ItemListPart.ClearCfg();
        showPart.ItemListPart.ClearCfg();
    }
}
