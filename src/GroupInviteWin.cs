/*
 * Window for inviting players to a team from one of three tabs: friends, gang members or nearby
 * players. Each toggle event reloads the adapter with the first tab found on, checked in that
 * order. OnOpen clears the record of uids already invited and then selects the friends tab.
 */
using UnityEngine;

public class GroupInviteWin : WindowModel
{
    public ToggleModel mMyFriendToggle;
    public ToggleModel mGangMemberToggle;
    public ToggleModel mNearMemberToggle;

    public GroupInviteWin_Adapter adapter;

    protected override void Awake()
    {
        base.Awake();
        mMyFriendToggle.OnToggledEvt += OnToggleEvt;
        mGangMemberToggle.OnToggledEvt += OnToggleEvt;
        mNearMemberToggle.OnToggledEvt += OnToggleEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        mMyFriendToggle.OnToggledEvt -= OnToggleEvt;
        mGangMemberToggle.OnToggledEvt -= OnToggleEvt;
        mNearMemberToggle.OnToggledEvt -= OnToggleEvt;
    }

    void OnOpen()
    {
        GroupService.instance.ClearAllInvitedUids();
        if(mMyFriendToggle.value)
        {
            // If friends is already on, the handler is called directly, so the list loads even
            // without a toggle change.
            OnToggleEvt();
        }
        else
        {
            mMyFriendToggle.value = true;
        }
    }

    void OnToggleEvt()
    {
        if(mMyFriendToggle.value)
        {
            adapter.SetParam(GroupInviteWin_Adapter.DataType.FriendMember);
        }
        else if(mGangMemberToggle.value)
        {
            adapter.SetParam(GroupInviteWin_Adapter.DataType.GangMember);
        }
        else if(mNearMemberToggle.value)
        {
            adapter.SetParam(GroupInviteWin_Adapter.DataType.NearMember);
        }
    }

    public void OnClickInviteBtn(string uid)
    {
        // An empty or null uid sends nothing.
        if (string.IsNullOrEmpty(uid))
            return;

        GroupService.instance.Invite(uid, () =>
        {
            // The uid is recorded only in the success callback; the list is then refreshed and
            // hint 10098 shown.
            GroupService.instance.AddInviteUid(uid);
            adapter.Refresh();
            UIDefWinService.ShowPopHintByTextId(10098);
        });
    }
}
