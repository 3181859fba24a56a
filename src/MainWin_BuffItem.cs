/*
 * Shows one buff icon taken from the buff's config. On click, it opens the buff info window for
 * the owner set in mBuffBeLong.
 */
using UnityEngine;

public class MainWin_BuffItem : UIViewModelBase {
    public UISprite mBuffIcon;
    public MainWin_BuffItem.BuffBeLong mBuffBeLong;

    /// <summary>
    /// Given NIL, BuffInfoWin closes itself on open.
    /// </summary>
    public enum BuffBeLong {
        NIL = 0,
        SELF = 1,
        TARGET = 2
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();
        ObjectBuff item = liteDatumAs<ObjectBuff>();
        if (item != null && item.cfg != null) {
            mBuffIcon.spriteName = item.cfg.icon;
        }
    }

    protected override void OnClick() {
        base.OnClick();
        UIDefWinService.OpenBuffInfoWin(mBuffBeLong);
    }
}
