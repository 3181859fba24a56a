/*
 * Holds the game_c2s_equip_drop payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEquipDropRequest : RequestBase
{
    public game_c2s_equip_drop.request param = new game_c2s_equip_drop.request();

    public GameEquipDropRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casting a null response yields null; a response of another type throws InvalidCastException.
    /// </summary>
    public GameEquipDropResponse cast_response
    {
        get { return (GameEquipDropResponse)this.response; }
    }
}
