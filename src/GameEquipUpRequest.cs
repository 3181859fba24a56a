/*
 * Holds the game_c2s_equip_up payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEquipUpRequest : RequestBase
{
    public game_c2s_equip_up.request param = new game_c2s_equip_up.request();

    public GameEquipUpRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Gives the base response typed as GameEquipUpResponse; a different type throws.
    /// </summary>
    public GameEquipUpResponse cast_response
    {
        get { return (GameEquipUpResponse)this.response; }
    }
}
