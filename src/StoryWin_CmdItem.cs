/*
 * Displays one command as its parent's name and icon; a click asks the parent window to close its
 * command list when closeWin is set, then executes the command.
 */
using UnityEngine;

public class StoryWin_CmdItem : UIViewModelBase
{
    public LabelModel mCmdNameLab;
    public UISprite mStatusIcon;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var cmd = liteDatumAs<CmdBaseModel>();
        if(cmd != null && cmd.parent != null)
        {
            mCmdNameLab.SetText(cmd.parent.nameText);
            mStatusIcon.spriteName = cmd.parent.icon;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        CmdBaseModel cmd = liteDatumAs<CmdBaseModel>();
        if (cmd.closeWin)
        {
            NotifyParentWin("CloseCmdWidget");
        }
        cmd.Execute();
    }

}
