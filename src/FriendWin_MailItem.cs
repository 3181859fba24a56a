/*
 * One row of the mail list, showing a read or unread icon, the title, the send time and a marker
 * for unclaimed attachments; a click forwards the row to the fragment.
 */
using UnityEngine;

public class FriendWin_MailItem : WrapContentItemView
{
    public UISprite mReadMailIcon;
    public UISprite mUnReadMailIcon;
    public LabelModel mMailTitleLab;
    public LabelModel mMailTimeLab;
    public UISprite mAttachmentIcon;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerMailModel mail = this.datumAs<PlayerMailModel>();
        if (mail != null)
        {
            SetGameObjectState(mReadMailIcon, mail.read);
            SetGameObjectState(mUnReadMailIcon, !mail.read);
            SetLabelData(mMailTitleLab, mail.title);
            SetLabelData(mMailTimeLab, TimerService.TransferServTimeToFmt(mail.sendTime, "yyyy/MM/dd HH:mm:ss"));
            // Same rule as the content panel's claim button: items present and not yet got.
            SetGameObjectState(mAttachmentIcon, mail.items != null && mail.items.Count > 0 && !mail.itemGot);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        // The fragment handler is found by this name string, so renaming OnClickMailItem on the
        // fragment breaks row clicks.
        NotifyFragment("OnClickMailItem", this);
    }
}
