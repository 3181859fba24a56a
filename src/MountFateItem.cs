/*
 * Left-hand row for one fate: the name is tinted by the current stage's quality, a level or a lock
 * icon shows depending on unlock state, and a quality frame is drawn. Clicking passes the fate
 * model to the fragment's OnClickFate handler, which is how MountFateView chooses what the right
 * panel shows.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 激情值 左侧item
/// </summary>
public class MountFateItem : UIViewModelBase
{
    public LabelModel nameLab;
    public LabelModel levelLab;
    public UISprite lockSprite;
    public UISprite qualitySprite;
    static int gQualityType = 1;
    MountMountFateModel mMountFate;
    QualityFrame mFrame;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mMountFate = this.datumAs<MountMountFateModel>();
        if (mMountFate == null)
        {
            return;
        }

        SetLabelData(nameLab, mMountFate.nameId);
        SetLabelColor(nameLab, CfgService.gQualityDefCSVCfgLoader.GettipsColorIdById(mMountFate.currFateModel.quality));
        SetLabelData(levelLab, new List<object> { mMountFate.levelId });
        // The lock icon and the level label are mutually exclusive, so a locked fate shows no
        // level.
        SetGameObjectState(lockSprite, !mMountFate.unlock);
        SetGameObjectState(levelLab, mMountFate.unlock);
        SetSprite(qualitySprite, mMountFate.currFateModel != null ? mMountFate.currFateModel.qualitySprite : string.Empty);
        if(mFrame == null)
        {
            mFrame = new QualityFrame();
            mFrame.quaIcon = qualitySprite;
        }
        mFrame.UpdateQuality(gQualityType, mMountFate.currFateModel.quality);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickFate", mMountFate);
    }
}
