/*
 * Renders one row of the invite list and forwards the invite click to the parent window. A row is
 * bound through datum for guild members or through liteDatum for friends and nearby players.
 * Either binding updates the player info view and shows the invite button only when the uid is not
 * already in the group service's invited set. It also records in isLite which binding was used
 * last, so the click handler knows where to read the uid.
 */
using UnityEngine;

public class GroupInviteWin_Item : UIViewModelBase
{
    public PlayerBaseInfoView playerInfo;
    public ButtonModel mInviteBtn;

    private bool isLite;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        playerInfo.datum = datum;

        bool isShow = false;
        // Any other datum type leaves the invite button hidden.
        if (datum is PlayerGangMemberModel)
        {
            PlayerGangMemberModel model = datum as PlayerGangMemberModel;
            isShow = !Singleton<GroupService>.instance.IsExistInviteUids(model.uid);
        }
        SetButtonState(mInviteBtn, isShow);
        isLite = false;
    }

    protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
    {
        base.DoLiteDatumChanged(oldLiteDatum);
        SetViewLiteDatum(playerInfo, liteDatum);
        bool isShow = false;
        // Friends and nearby players are checked the same way, by uid against the invited set.
        if (liteDatum is FriendModel)
        {
            FriendModel model = liteDatum as FriendModel;
            isShow = !Singleton<GroupService>.instance.IsExistInviteUids(model.uid);
        }
        else if (liteDatum is ObjectLiteInfoModel)
        {
            ObjectLiteInfoModel model = liteDatum as ObjectLiteInfoModel;
            isShow = !Singleton<GroupService>.instance.IsExistInviteUids(model.uid);
        }
        SetButtonState(mInviteBtn, isShow);
        isLite = true;
    }

    // ==================================================
    private void OnClickInviteBtn(ButtonModel btn)
    {
        // If no uid can be read, the empty string is still sent to the parent.
        string uid = string.Empty;
        if (isLite)
        {
            if (liteDatum is FriendModel)
            {
                FriendModel model = liteDatum as FriendModel;
                uid = model.uid;
            }
            else if (liteDatum is ObjectLiteInfoModel)
            {
                ObjectLiteInfoModel model = liteDatum as ObjectLiteInfoModel;
                uid = model.uid;
            }
        }
        else
        {
            if (datum != null)
            {
                uid = datum.uid;
            }
        }
        // Sends the uid to the parent window under the name OnClickInviteBtn.
        NotifyParentWin("OnClickInviteBtn", uid);
    }
}
