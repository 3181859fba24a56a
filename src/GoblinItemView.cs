/*
 * Draws one slot of the goblin list from a GoblinBarItemModel. updateUIItems first shows or hides
 * overlays by slot status. DoUpdateView then fills icon, quality box and frame for goblin config
 * data, and sets the travel marker for owned goblins. These later calls override the earlier
 * visibility, so mZhen always ends hidden for goblin data. Clicks forward the slot datum to the
 * fragment as "OnClickGoblinItem".
 */
using UnityEngine;

public class GoblinItemView : ListItemView
{
    #region MyComponents
    /// <summary>
    /// 哥布林的图标
    /// </summary>
    public UISprite mIcon;
    /// <summary>
    /// 哥布林的外框
    /// </summary>
    public UISprite mQuaBox;
    /// <summary>
    /// 放哥布林的阵营图标
    /// </summary>
    public UISprite mZhen;
    /// <summary>
    /// 哥布林出行状态
    /// </summary>
    public UISprite mTravel;
    /// <summary>
    /// 哥布林添加状态
    /// </summary>
    public UISprite mAdd;
    /// <summary>
    /// 哥布林锁状态
    /// </summary>
    public UISprite mLock;
    /// <summary>
    /// 哥布林阴影状态
    /// </summary>
    public UISprite mMask;
    
    /// <summary>
    /// 选择标识
    /// </summary>
    public UIToggle toggle;
    #endregion


    /// <summary>
    /// Shared by every slot, and passed as the frame type to QualityFrame.UpdateQuality.
    /// </summary>
    static int gQualityType = 0; //此品质框为明雷
    QualityFrame mFrame;
    /// <summary>
    /// Matches when the slot's wrapped data carries the given uid. A slot whose data is null never
    /// matches.
    /// </summary>
    protected override bool HasDatumByUid(string uid)
    {
        var tempItem = liteDatumAs<GoblinBarItemModel>();
        if (tempItem != null&&null!=tempItem.data)
        {
            if (uid == tempItem.data.uid)
            {
                return true;
            }
        }
        return false;
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GoblinBarItemModel item = liteDatumAs<GoblinBarItemModel>();
        if (item != null)
        {
            updateUIItems(item);
            var icmodel = item.data as GoblinItemStaticModel;
            if (icmodel != null)
            {
                UIService.SetIcon(mIcon, icmodel.icon);

                SetSprite(mQuaBox, icmodel.QuaDef != null ? icmodel.QuaDef.stdQuaBox : string.Empty);
                // The frame is created once per view, bound to mQuaBox, and reused on each
                // refresh.
                if (mFrame == null)
                {
                    mFrame = new QualityFrame();
                    mFrame.quaIcon = mQuaBox;
                }
                mFrame.UpdateQuality(gQualityType, icmodel.quality);
                SetGameObjectState(mZhen, false);
            }
            var egmodel = item.data as GoblinEntityModel;
            if (egmodel != null)
            {
                SetGameObjectState(mTravel, egmodel.isTraveling);
            }
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickGoblinItem", liteDatum);
    }

    void updateUIItems(GoblinBarItemModel item)
    {
        SetGameObjectState(mTravel, item.mStatus == GoblinBarItemModel.Status.havedata && item.data is GoblinEntityModel);
        SetGameObjectState(mQuaBox, item.mStatus == GoblinBarItemModel.Status.havedata);
        SetGameObjectState(mIcon, item.mStatus == GoblinBarItemModel.Status.havedata);
        SetGameObjectState(mZhen, item.mStatus == GoblinBarItemModel.Status.havedata);
        SetGameObjectState(mMask, item.mStatus != GoblinBarItemModel.Status.havedata);
        SetGameObjectState(mAdd, item.mStatus == GoblinBarItemModel.Status.havenodata);
        SetGameObjectState(mLock, item.mStatus == GoblinBarItemModel.Status.locked);
        // Slots without data have their toggle cleared and its component disabled, so an empty or
        // locked slot cannot stay selected.
        if (item.mStatus != GoblinBarItemModel.Status.havedata)
        {
            SetToggleValue(toggle, false);
        }
        SetComponentState(toggle, item.mStatus == GoblinBarItemModel.Status.havedata);
    }
}
