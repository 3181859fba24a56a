/*
 * Renders one selectable bonus entry from a BonusModel by showing its name and the first entry of
 * its cost list. On click it passes its data to the parent window under the name "SetBonusModel",
 * which matches BonusWin's selection method.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusItem : UIViewModelBase {

    public LabelModel nameLab;
    public UIViewModelBase costView;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        BonusModel model = this.liteDatumAs<BonusModel>();
        if (model == null)
        {
            return;
        }
        // Only the first cost is shown. With a null or empty list, the cost view keeps whatever
        // data it had before.
        if (model.costList != null && model.costList.Count > 0)
        {
            SetViewLiteDatum(costView, model.costList[0]);
        }

        SetLabelData(nameLab, model.nameId);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("SetBonusModel", liteDatum);
    }
}
