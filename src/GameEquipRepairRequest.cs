/*
 * Wraps the game_c2s_equip_repair payload and lets RequestBase read it through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEquipRepairRequest : RequestBase
{
    /// <summary>
    /// Allocated with the request, so its fields can be filled right after construction.
    /// </summary>
    public game_c2s_equip_repair.request param = new game_c2s_equip_repair.request();

    public GameEquipRepairRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameEquipRepairResponse cast_response
    {
        get { return (GameEquipRepairResponse)this.response; }
    }
}
