/*
 * Records one gang donation event, the donation config id and the donor name, then notifies
 * listeners.
 */
using GameSprotoType;
[InstModel("GangDonateEventModel", typeof(int))]
public class GangDonateEventModel : ModelBase
{
    public int donateId;
    public string playerNameStr;
    public void SetByData(league_supply_info info)
    {
        this.donateId = (int)info.cfg_id;
        this.playerNameStr = info.player_name;

        NotifyDatumChange();
    }
}
