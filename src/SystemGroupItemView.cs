/*
 * Displays a main-screen system group button. When the datum changes, it passes the same datum to
 * a SystemGroupView on this object and sets the button's config id. On update, it applies the
 * group's icon, name icon and background sprite.
 */
using UnityEngine;
/// <summary>
///主界面系统按钮展示
/// </summary>
public class SystemGroupItemView : UIViewModelBase
{
    public UISprite bg;
    public UISprite nameIcon;
    public UISprite spriteIcon;

    public ButtonModel btn;

    SystemGroupModel mSystemGroup;
    SystemGroupView mSystemGroupView;

    protected override void Awake()
    {
        base.Awake();

        // May be null; every use checks it first.
        mSystemGroupView = GetComponent<SystemGroupView>();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        mSystemGroup = datum as SystemGroupModel;

        if (mSystemGroupView != null)
        {
            mSystemGroupView.datum = datum;
        }

        if (btn != null && mSystemGroup != null)
        {
            btn.SetCfgId(mSystemGroup.btnId);
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SystemGroupModel datum = this.datum as SystemGroupModel;
        if (datum == null)
        {
            return;
        }

        SetButtonSprite(btn, datum.icon);
        SetSprite(nameIcon, datum.nameIcon);
        if(nameIcon != null)
        {
            // Resizes the name icon to the sprite's native size after it is set.
            nameIcon.MakePixelPerfect();
        }

        SetSprite(bg, datum.bgSprite);
        // The background is hidden when the group has no background sprite name.
        SetGameObjectState(bg, !string.IsNullOrEmpty(datum.bgSprite));
    }
}
