/*
 * Lists FriendService's friends as lite data and rebuilds whenever the friend set changes,
 * unsubscribing on destroy.
 */
using System.Collections.Generic;

public class FriendSendGiftWin_FriendAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();

        SetService.gFriendModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        SetService.gFriendModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        List<FriendModel> friends = Singleton<FriendService>.instance.GetFriends();
        // A null list keeps the previous liteData rather than clearing it.
        if (friends != null)
        {
            liteData = friends.ConvertAll(x => (LiteModelBase)x);
        }
    }
}
