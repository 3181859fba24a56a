using UnityEngine;

/// <summary>
/// Common equipment slot (UIPrefab/Common/PartItem) bound to an EquipPartsSortDef: the worn
/// equipment's icon and quality frame with the slot's strength level, or the slot's own icon when
/// nothing is worn.
/// </summary>
public class PartItem : UIViewModelBase
{
    public UISprite mIcon;
    public UISprite mQua;
    public LabelModel mStrenLab;
    /// <summary>
    /// Shown while the slot is empty.
    /// </summary>
    public GameObject mEmpty;

    private QualityFrame mFrame;
    private static int gQualityType = 0;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        EquipPartsSortDef part = datumAs<EquipPartsSortDef>();
        PlayerEquipmentModel equip = part != null ? part.equip : null;

        SetGameObjectState(mEmpty, part != null && equip == null);
        SetGameObjectState(mIcon, part != null);
        if (part != null)
        {
            UIService.SetIcon(mIcon, equip != null ? equip.icon : part.icon);
        }

        SetGameObjectState(mQua, equip != null);
        if (equip != null)
        {
            if (mFrame == null)
            {
                mFrame = new QualityFrame()
                {
                    quaIcon = mQua
                };
            }
            mFrame.UpdateQuality(gQualityType, equip.quality);
        }

        bool showStren = part != null && part.strenLv > 0;
        SetGameObjectState(mStrenLab, showStren);
        if (showStren)
        {
            SetLabelData(mStrenLab, "+" + part.strenLv);
        }
    }
}
