using System.Collections.Generic;

/// <summary>
/// List of the players the last search of the meet page found (FriendService.gMeetFriends).
/// </summary>
public class FriendWin_Meet_Item_Adapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<FriendMeetLiteModel> meets = Singleton<FriendService>.instance.gMeetFriends;
        liteData = meets != null ? meets.ConvertAll(x => (LiteModelBase)x) : null;
    }

    /// <summary>
    /// Clicks the entry of the player fm (keeping it on when it already is); nothing when that
    /// player is not listed.
    /// </summary>
    public void SelectItem(FriendModel fm)
    {
        if (fm == null)
        {
            return;
        }
        FriendWin_Meet_Item item = GetView<FriendWin_Meet_Item>(x => x.curData == fm);
        if (item != null)
        {
            item.SimulationClick(true);
        }
    }
}
