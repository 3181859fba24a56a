/*
 * Shows a filter's icon and name. A click sends the filter to the parent window's
 * OnClickFilterItem, which re-filters the head list. The cached model stops unbound items from
 * notifying.
 */
using UnityEngine;

public class PlayerHeadFilterItem : UIViewModelBase
{
    public LabelModel nameLab;

    public UISprite sprite;

    private PlayerHeadIconFilterModel model;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        model = this.datumAs<PlayerHeadIconFilterModel>();
        if (model != null)
        {
            SetSprite(sprite, model.icon);
            SetLabelData(nameLab, model.nameId);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (model != null)
        {
            NotifyParentWin("OnClickFilterItem", datum as PlayerHeadIconFilterModel);
        }
    }
}
