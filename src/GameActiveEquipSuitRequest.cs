/*
 * Holds the game_c2s_active_equip_suit request body as sproto_param, created with the instance so
 * it can be filled at once.
 */
using GameSprotoType;
using Sproto;

public class GameActiveEquipSuitRequest : RequestBase
{
    public game_c2s_active_equip_suit.request param = new game_c2s_active_equip_suit.request();

    public GameActiveEquipSuitRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameActiveEquipSuitResponse cast_response
    {
        // The cast fails on a response of another type.
        get { return (GameActiveEquipSuitResponse)this.response; }
    }
}
