/*
 * Holds the game_c2s_equip_wash payload and exposes it to RequestBase as a SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameEquipWashRequest : RequestBase
{
    public game_c2s_equip_wash.request param = new game_c2s_equip_wash.request();

    public GameEquipWashRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casting a null response yields null; a mismatched type throws.
    /// </summary>
    public GameEquipWashResponse cast_response
    {
        get { return (GameEquipWashResponse)this.response; }
    }
}
