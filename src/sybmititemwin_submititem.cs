/*
 * One row of the hand-in list. Awake spawns a prop item prefab as its child and sets it to the
 * submit-item display, and each view update passes the row's datum to it. A click reports the
 * datum to the parent window's OnClickSumitItem.
 */
using UnityEngine;

public class SybmitItemWin_SubmitItem : UIViewModelBase {
    private Package_PropItem propItem;
    protected override void Awake() {
        base.Awake();

        GameObject prefab = UILoadPrefabService.LoadPropItem();
        GameObject go = UIService.AddObject(this.gameObject, prefab);
        if(go != null) {
            propItem = go.GetComponent<Package_PropItem>();
            propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_SUBMITITEM;
        }
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();

        if(propItem != null) {
            propItem.datum = datum;
        }
    }

    protected override void OnClick() {
        base.OnClick();

        NotifyParentWin("OnClickSumitItem", datum);
    }
}
