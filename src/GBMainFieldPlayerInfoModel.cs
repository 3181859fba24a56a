/*
 * Fills a main-field player row from a server member entry and notifies listeners, even when the
 * entry is null.
 */
using GameSprotoType;
using GameS2CSprotoType;
/// <summary>
/// Player model.
/// </summary>
public class GBMainFieldPlayerInfoModel : LiteModelBase
{
    public string name;
    public int killCount;
    public int deadCount;
    public int playerScore;

    public string memberUid;

    public void SetInfo(war_member_info memberInfo)
    {
        if (memberInfo != null)
        {
            this.name = memberInfo.player_name;
            if (memberInfo.HasV_list)
            {
                // v_list is positional: index 0 is kills, 1 is deaths and 2 is score. Missing
                // positions read as 0, and without a list the previous values stay.
                this.killCount = memberInfo.v_list.Count > 0 ? (int)memberInfo.v_list[0] : 0;
                this.deadCount = memberInfo.v_list.Count > 1 ? (int)memberInfo.v_list[1] : 0;
                this.playerScore = memberInfo.v_list.Count > 2 ? (int)memberInfo.v_list[2] : 0;
            }
            memberUid = memberInfo.role_uid;
        }

        NotifyDatumChange();
    }
}
