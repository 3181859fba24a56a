/*
 * Draws one pet map entry in the list with its icon, quality box and isZhen marker, and passes its
 * datum to the parent window's OnClickPetMapItem when tapped.
 */
using UnityEngine;

public class PetWin_PetMap_PetItem : ListItemView
{
    private static int gQualityType = 0;
    public UISprite mIcon;
    public UISprite mQuaBox;
    public UISprite mZhen;

    private QualityFrame mFrame;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var tempNewDatum = this.datumAs<PetMapModel>();
        if (tempNewDatum != null)
        {
            UIService.SetIcon(mIcon, tempNewDatum.icon);
            SetSprite(mQuaBox, tempNewDatum.QuaDef != null ? tempNewDatum.QuaDef.stdQuaBox : string.Empty);
            // The QualityFrame is created once per item on first draw and reused, always with
            // quality type 0.
            if (mFrame == null) mFrame = new QualityFrame { quaIcon = mQuaBox };
            mFrame.UpdateQuality(gQualityType, tempNewDatum.quality);
        }
        SetGameObjectState(mZhen, tempNewDatum != null && tempNewDatum.isZhen);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickPetMapItem", datum);
    }
}
