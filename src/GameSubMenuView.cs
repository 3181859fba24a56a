/*
 * Row view for one sub-menu item. It copies the item's cfgId, shows its icon and checked mark, and
 * shows its name, optionally in the item's nameColor. A click is sent to menuEventReceiver as an
 * "OnClickSubMenu" message.
 */
using UnityEngine;

public class GameSubMenuView : UIViewModelBase
{
    public UISprite spriteIcon;
    public UISprite spriteChecked;
    public bool useNameColor = false;
    public LabelModel lblName;
    public GameObject menuEventReceiver;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // Tracks the datum's cfgId, or 0 when the datum is cleared.
        cfgId = datum != null ? datum.cfgId : 0;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GameMenuItem menu = datum as GameMenuItem;
        if (menu != null)
        {
            SetSprite(spriteIcon, menu.icon);
            SetGameObjectState(spriteChecked, menu.isChecked);
            // 设置文本颜色
            if (useNameColor && lblName != null && lblName.label != null)
            {
                // The color is set before the label text.
                lblName.label.color = menu.nameColor;
            }
            SetLabelData(lblName, menu.nameText);
        }
    }

    /// <summary>
    /// Unlike GameMainMenuView.OnClick, this does not call base.OnClick.
    /// </summary>
    protected override void OnClick()
    {
        if (menuEventReceiver != null)
        {
            menuEventReceiver.SendMessage("OnClickSubMenu", datum, SendMessageOptions.DontRequireReceiver);
        }
    }
};
