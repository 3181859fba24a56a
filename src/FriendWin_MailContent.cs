/*
 * Renders the mail chosen in the mail tab: its title, its body, its attachment list, and whichever
 * of the claim and delete buttons applies.
 */
using UnityEngine;

public class FriendWin_MailContent : UIViewModelBase
{
    public LabelModel mMailTitleLab;
    public LabelModel mMailContentLab;
    public AwardAdapterBoard mAwardAdapterBoard;
    public ButtonModel mGetAttachmentBtn;
    public ButtonModel mDelBtn;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerMailModel mail = datum as PlayerMailModel;
        if (mail != null)
        {
            SetLabelData(mMailTitleLab, mail.title);       
            // When args is non-empty, content is used as a format string and the parsed args fill
            // its placeholders; otherwise content is shown unchanged.
            SetLabelData(mMailContentLab, mail.args != null && mail.args.Count > 0 ? string.Format(mail.content, UtilityService.Fmt.ParseXStringList(mail.args).ToArray()) : mail.content);

            if (mail.items != null)
            {
                mAwardAdapterBoard.SetLiteData(mail.items.ConvertAll<LiteModelBase>(x => x));
            }
            else{
                mAwardAdapterBoard.SetLiteData(null);
            }

            // Claim shows only while the mail has items not yet got, and delete shows only when
            // claim is hidden and the mail is read, so both are never visible at once.
            bool getState = mail.items != null && mail.items.Count > 0 && !mail.itemGot;
            SetGameObjectState(mGetAttachmentBtn, getState);
            SetGameObjectState(mDelBtn, !getState && mail.read);

            mGetAttachmentBtn.SetAPIViewDatum(mail);
        }
    }
}
