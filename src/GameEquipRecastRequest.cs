/*
 * Holds a game_c2s_equip_recast payload for RequestBase to send via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEquipRecastRequest : RequestBase
{
    public game_c2s_equip_recast.request param = new game_c2s_equip_recast.request();

    public GameEquipRecastRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast of the base response; it is null before one arrives and throws on a mismatch.
    /// </summary>
    public GameEquipRecastResponse cast_response
    {
        get { return (GameEquipRecastResponse)this.response; }
    }
}
