/*
 * Menu row for one mount: icon, name, quality frame, a lock and mask for locked mounts, and a
 * badge on the locally equipped mount. It redraws on equip changes so the badge moves between
 * rows. It plays its effect when an unlock reply names this mount. Clicking passes the mount to
 * the fragment's OnClickMount handler.
 */
using UnityEngine;

/// <summary>
/// 坐骑二级菜单
/// </summary>
public class MountMenuItem : UIViewModelBase
{
    public UISprite iconSprite;
    public LabelModel nameLab;
    public UISprite qualitySprite;
    public UISprite equiptSprite;
    public UISprite lockSprite;
    public UISprite mask;
    public UIEffectModel effect;
    static int gQualityType = 0;
    PlayerMountModel mMount;
    QualityFrame mFrame;

    protected override void Awake()
    {
        base.Awake();
        MountService.onEquipLocalMountChangedEvt += Refresh;
        EventService.GSResponseEvents.OnMountUnlockResponseEvt += OnMountUnLock;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MountService.onEquipLocalMountChangedEvt -= Refresh;
        EventService.GSResponseEvents.OnMountUnlockResponseEvt -= OnMountUnLock;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mMount = this.datumAs<PlayerMountModel>();
        if (mMount == null)
        {
            return;
        }
        
        SetSprite(iconSprite, mMount.icon);
        SetLabelData(nameLab, mMount.nameId);
        SetSprite(qualitySprite, mMount.qualitySprite);
        SetGameObjectState(lockSprite, !mMount.unlock);
        // The comparison is by reference, so the badge shows only when MountService holds this
        // same model instance.
        SetGameObjectState(equiptSprite, mMount == MountService.equiptOnLocal);
        SetGameObjectState(mask, !mMount.unlock);
        if(mFrame == null)
        {
            mFrame = new QualityFrame();
            mFrame.quaIcon = qualitySprite;
        }
        mFrame.UpdateQuality(gQualityType, mMount.quality);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickMount", mMount);
    }

    void OnMountUnLock(GameSprotoType.game_c2s_mount_unlock.response response)
    {
        // The reply's mount id is matched against cfgId; replies without a mount, or for other
        // mounts, are ignored.
        if (response.HasMount && mMount != null && response.mount.id == mMount.cfgId)
        {
            SetUIEffectState(effect, true);
        }
    }
}
