/*
 * Recent-contacts tab that sets TargetRoleService's page number to its own while enabled and to 0
 * when disabled. Opening it selects the given friend, or the previous one when none is given.
 * Choosing a friend makes it ChatService's current friend, clears the new-message flag on its log,
 * and marks the base friend set dirty. The choice is then recorded and shown in the chat pane.
 */
using UnityEngine;

public class FriendWin_Lately : FragmentModel
{
    public FriendLatelyAdapter latelyFriendAdapter;
    public FriendWin_ChatContent chatContent;
    private FriendModel mLastSel;
    MessageLogModel log;
    
	public int page = 2;

	protected override void OnEnable ()
	{
        base.OnEnable();
		TargetRoleService.onFriendPageNum = page;
	}

	void OnDisable ()
	{
		TargetRoleService.onFriendPageNum = 0;
	}
    
	public bool CheckFriendExit (FriendModel friend)
	{
	    // True when the adapter currently has a row for this friend.
	    return latelyFriendAdapter.GetViewByLiteDatum(friend) != null;
	}
    
    public void OpenLately(FriendModel friend)
    {
        // A null argument keeps the previous selection, which may itself be null.
        mLastSel = (friend != null) ? friend : mLastSel;
        
        SetGameObjectState(chatContent, true);
        latelyFriendAdapter.SelectFriend(mLastSel);
    }

    private void OnClickFriendItem(FriendModel fm)
    {
        ChatService.curFriend = fm;

        if (fm.isSystemFriend)
        {
            // The system friend's log is found by the assist chat tab, and other friends' logs by
            // uid on the private channel.
            log = ChatService.GetMessageLogByChatTab(Singleton<UIDefCfg>.instance.chatSystemAssistTabId);
        }
        else
        {
            log = ChatService.GetMessageLogFromPlayerUid(fm.uid, Singleton<UIDefCfg>.instance.chatPrivateChannelId);
        }
        if (log != null)
        {
            log.haveNewMSG = false;
        }
        // The set is marked dirty even when no log was found.
        SetService.gFriendModelByBaseSet.SetDirty();

        mLastSel = fm;
        latelyFriendAdapter.UpdateLastFriend(mLastSel);

        SetViewLiteDatum(chatContent, fm);
    }

    public void RefreshAdapter()
    {
        latelyFriendAdapter.Refresh();
    }
}
