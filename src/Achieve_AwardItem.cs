/*
 * Shows one award as an icon plus a quality frame. The source is either a full item model or a
 * bare item config. Clicking it opens prop tips using the configured show operation.
 */
using UnityEngine;

public class Achieve_AwardItem : UIViewModelBase 
{
    /// <summary>
    /// Static and always 0 here, so every award item passes the same quality type to the frame.
    /// </summary>
    private static int gQualityType = 0;
    public UIPropService.PROP_SHOW_OPERATION mPropShowOpeation;

    private ItemModelBase mItem;
    public UISprite awardIcon;
    public UISprite mQua;

    private QualityFrame mFrame;
    private ItemCfgModel itemCfg;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mItem = datumAs<ItemModelBase>();
        if (mItem != null)
        {
            itemCfg = mItem.itemCfg;
        }
        else
        {
            // Falls back to a bare config when the datum is not an item model; mItem then stays
            // null and is passed as null to the tips on click.
            itemCfg = liteDatum as ItemCfgModel;
        }

        if (itemCfg != null)
        {
           UIService.SetIcon(awardIcon,itemCfg .icon);
            // The frame wrapper is built once and reused on later updates, always drawing into
            // mQua.
            if (mFrame == null)
            {
                mFrame = new QualityFrame()
                {
                    quaIcon = mQua
                };
            }
            mFrame.UpdateQuality(gQualityType, itemCfg.quality);
        }

    }
     protected override void OnClick()
    {
        base.OnClick();
        UIDefWinService.ShowPropTips(mPropShowOpeation, mItem, false);
    }
}
