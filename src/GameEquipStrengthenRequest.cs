/*
 * Packages the game_c2s_equip_strengthen payload for RequestBase, which reads it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEquipStrengthenRequest : RequestBase
{
    public game_c2s_equip_strengthen.request param = new game_c2s_equip_strengthen.request();

    public GameEquipStrengthenRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast: null before a response exists, InvalidCastException for any other type.
    /// </summary>
    public GameEquipStrengthenResponse cast_response
    {
        get { return (GameEquipStrengthenResponse)this.response; }
    }
}
