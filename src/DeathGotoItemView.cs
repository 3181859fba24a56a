/*
 * Shows a goto entry's icon and name from a GotoModel datum and, when clicked, runs that model's
 * Excute; a datum of another type shows and runs nothing.
 */
using UnityEngine;

public class DeathGotoItemView : UIViewModelBase
{
    public UISprite gotoIconSprite;
    public LabelModel gotoNameLabel;

    private GotoModel model;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        model = datumAs<GotoModel>();
        if (model != null)
        {
            SetSprite(gotoIconSprite, model.icon);
            SetLabelData(gotoNameLabel, model.nameId);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        if (model != null)
        {
            model.Excute();
        }
    }
}
