/*
 * Lists the visible friend types as group rows, sorted by their sort value, and scrolls to the top
 * on each rebuild. After each view update it reopens the group of the remembered friend, or
 * FriendService's default type when none is remembered. An empty group gets a simulated click;
 * otherwise the group selects the friend.
 */
using System.Collections.Generic;

public class FriendWin_Contacts_TypeItem_Adapter : AdapterBase
{
    private FriendModel mLastSel;

    protected override void Awake()
    {
        base.Awake();

        datum = SetService.gFriendModelSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        // FindAll returns an empty list rather than null, so only the count decides, and with no
        // visible types liteData is cleared.
        List<FriendTypeModel> models = SetService.gFriendTypeModelSet.models.FindAll(x => x.isShow);
        if (models != null && models.Count > 0)
        {
            // The sort is ascending, so types with sort 3, 1, 2 come out as 1, 2, 3.
            models.Sort((l, r) => l.sort.CompareTo(r.sort));
            liteData = models.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            liteData = null;
        }

        MoveToTop();
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        SetLastSelFriend(mLastSel);
    }

    public void SetLastSelFriend(FriendModel fm)
    {
        mLastSel = fm;
        // This local liteData hides the inherited member of that name inside this method.
        FriendTypeModel liteData = (mLastSel != null) ? mLastSel.friendTypeModel : Singleton<FriendService>.instance.GetFriendType();
        FriendWin_Contacts_TypeItem item = GetViewByLiteDatum(liteData) as FriendWin_Contacts_TypeItem;
        List<FriendModel> friends = Singleton<FriendService>.instance.GetFriendByType(liteData.friendType);
        if (friends.Count <= 0)
        {
            if (item != null)
                item.SimulateClickCo();
        }
        else
        {
            if (item != null)
                item.SelectFriend(fm);
        }
    }

    /// <summary>
    /// Unlike SetLastSelFriend, this only records the friend and touches no rows.
    /// </summary>
    public void UpdateLastSelFriend(FriendModel fm)
    {
        mLastSel = fm;
    }
}
