using System.Collections.Generic;

/// <summary>
/// List of the players chatted with lately, the system contact first. The friend last picked stays
/// selected when the list is rebuilt.
/// </summary>
public class FriendLatelyAdapter : AdapterBase
{
    FriendModel mLastSel;

    protected override void Awake()
    {
        base.Awake();
        SetService.gFriendModelByBaseSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gFriendModelByBaseSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<FriendModel> friends = Singleton<FriendService>.instance.GetRecentChatPerson();
        liteData = friends != null ? friends.ConvertAll(x => (LiteModelBase)x) : null;
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        MarkLastFriend();
    }

    /// <summary>
    /// Remembers fm as the one picked and marks its entry, without clicking it.
    /// </summary>
    public void UpdateLastFriend(FriendModel fm)
    {
        mLastSel = fm;
        MarkLastFriend();
    }

    /// <summary>
    /// Clicks the entry of fm, or of the first listed player when fm is null or not listed.
    /// </summary>
    public void SelectFriend(FriendModel fm)
    {
        UIViewModelBase view = fm != null ? GetViewByLiteDatum(fm) : null;
        if (view == null)
        {
            view = GetViewByIndex(0);
        }
        if (view != null)
        {
            view.SimulationClick(true);
        }
    }

    void MarkLastFriend()
    {
        List<LiteModelBase> list = liteData;
        if (mLastSel == null || list == null)
        {
            return;
        }
        int idx = list.IndexOf(mLastSel);
        if (idx >= 0)
        {
            SetSelIdx(idx);
        }
    }
}
