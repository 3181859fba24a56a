/*
 * One condition slot in the fate matrix, showing a mount's small icon and quality frame. SetDatum
 * stores the required level before the datum, so the mask check reads the level for this slot.
 */
using UnityEngine;

/// <summary>
/// 激情值条件item
/// </summary>
public class MountFateCondItem : UIViewModelBase
{
    public UISprite mask;
    public UISprite iconSprite;
    public LabelModel levelLab;
    public UISprite qualitySprite;
    static int gQualityType = 0;
    int needLevel;
    PlayerMountModel mMount;
    QualityFrame mFrame;
    BaseCmdExecutor mCmdExecutor = null;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mMount = this.datumAs<PlayerMountModel>();
        if (mMount == null)
        {
            return;
        }

        // The mask stays on until the mount is unlocked and at least needLevel; e.g. levelId 4
        // with needLevel 5 is masked.
        SetGameObjectState(mask, mMount.levelId < needLevel || !mMount.unlock);

        SetSprite(iconSprite, mMount.smallIcon);
        if (mFrame == null)
        {
            mFrame = new QualityFrame();
            mFrame.quaIcon = qualitySprite;
        }
        mFrame.UpdateQuality(gQualityType, mMount.quality);
    }

    public void SetDatum(ModelBase datum, int level)
    {
        needLevel = level;
        this.datum = datum;
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (mMount == null)
        {
            return;
        }
        // Any executor from a previous click is dropped before the mount's fate commands start.
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(mMount.fateCmd);
    }
}
