using System.Collections.Generic;

/// <summary>
/// List of the friends of one friend type (a group of the contacts page). Selecting a friend
/// clicks its entry, which tells the page to show that friend.
/// </summary>
public class FriendAdapter : AdapterBase
{
    int mFriendType;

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

    public void SetFriendType(int friendType)
    {
        mFriendType = friendType;
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<FriendModel> friends = Singleton<FriendService>.instance.GetFriendByType(mFriendType);
        liteData = friends != null ? friends.ConvertAll(x => (LiteModelBase)x) : null;
    }

    /// <summary>
    /// The idx-th friend listed, or null.
    /// </summary>
    public T GetLiteData<T>(int idx) where T : LiteModelBase
    {
        List<LiteModelBase> list = liteData;
        if (list == null || idx < 0 || idx >= list.Count)
        {
            return null;
        }
        return list[idx] as T;
    }

    /// <summary>
    /// Clicks the entry of fm (keeping it on when it already is); nothing when fm is not listed.
    /// </summary>
    public void SelectFriend(FriendModel fm)
    {
        if (fm == null)
        {
            return;
        }
        UIViewModelBase view = GetViewByLiteDatum(fm);
        if (view != null)
        {
            view.SimulationClick(true);
        }
    }
}
