/*
 * Fills a sub-field player row from a server member entry and notifies listeners. The values list
 * carries kills, strengthen count and score at positions 0, 1 and 2, each defaulting to 0 when
 * absent.
 */
using GameSprotoType;
using GameS2CSprotoType;
/// <summary>
/// Player model.
/// </summary>
public class GBSubFieldPlayerInfoModel : LiteModelBase
{
    public string name;
    public int killCount;
    public int strengthenCount;
    public int playerScore;
    public void SetInfo(war_member_info memberInfo)
    {
        if (memberInfo != null)
        {
            this.name = memberInfo.player_name;
            if (memberInfo.HasV_list)
            {
                this.killCount = memberInfo.v_list.Count > 0 ? (int)memberInfo.v_list[0] : 0;
                this.strengthenCount = memberInfo.v_list.Count > 1 ? (int)memberInfo.v_list[1] : 0;
                this.playerScore = memberInfo.v_list.Count > 2 ? (int)memberInfo.v_list[2] : 0;
            }
        }

        NotifyDatumChange();
    }
}
