/*
 * Forwards a click on this head view to its parent as "OnClickHead", after the base click
 * handling.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleField_1v1_HeadView : UIViewModelBase {
    protected override void OnClick()
    {
        base.OnClick();
        NotifyParent("OnClickHead");
    }
}
