/*
 * Holds the contacts tab, with friends grouped by type and a chat pane for the chosen friend. The
 * last selection is kept so that reopening the tab hands it back to the adapter. A group with no
 * friends hides the pane and shows the empty-list object instead.
 */
using UnityEngine;

public class FriendWin_Contacts : FragmentModel
{
    public FriendWin_Contacts_TypeItem_Adapter adapter;
    public FriendWin_ChatContent chatContent;
    public GameObject noListGo;

    private FriendModel mLastSel;

    public void OpenContacts()
    {
        SetGameObjectState(chatContent, false);
        SetGameObjectState(noListGo, false);

        adapter.SetLastSelFriend(mLastSel);
    }

    private void OnClickFriendTypeItem(FriendWin_Contacts_TypeItem v)
    {
        bool haveFriend = (v != null && v.friendAdapter.haveData);
        if (!haveFriend)
        {
            SetGameObjectState(chatContent, false);
            SetGameObjectState(noListGo, true);
        }
    }

    private void OnClickFriendItem(FriendModel fm)
    {
        // The selection is stored both here and in the adapter, so the next OpenContacts or
        // adapter rebuild reselects it.
        mLastSel = fm;
        adapter.UpdateLastSelFriend(fm);
        SetViewLiteDatum(chatContent, fm);
        SetGameObjectState(noListGo, false);
        SetGameObjectState(chatContent, true);
    }
}
