/*
 * Shows the player's head icon sprite from its PlayerHeadIconModel datum and runs that model's
 * command on click. The model is cached at each view update so the click can use it.
 */
using UnityEngine;

public class PackageWin_Head : UIViewModelBase
{
    public UISprite head;

    private PlayerHeadIconModel headModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        headModel = this.datumAs<PlayerHeadIconModel>();
        if (headModel != null)
        {
            SetSprite(head, headModel.GetIconBySize(false));
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        if (headModel != null)
        {
            headModel.ExcuteCmd();
        }
    }
}
