/*
 * Carries the game_c2s_equip_recast_replace payload and hands it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameEquipRecastReplaceRequest : RequestBase
{
    /// <summary>
    /// Created eagerly, so callers can set fields before sending without a null check.
    /// </summary>
    public game_c2s_equip_recast_replace.request param = new game_c2s_equip_recast_replace.request();

    public GameEquipRecastReplaceRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameEquipRecastReplaceResponse cast_response
    {
        get { return (GameEquipRecastReplaceResponse)this.response; }
    }
}
