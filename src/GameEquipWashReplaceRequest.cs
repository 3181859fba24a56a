/*
 * Carries the game_c2s_equip_wash_replace payload for RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEquipWashReplaceRequest : RequestBase
{
    /// <summary>
    /// Built at construction so callers can fill it immediately; sproto_param returns this same
    /// instance.
    /// </summary>
    public game_c2s_equip_wash_replace.request param = new game_c2s_equip_wash_replace.request();

    public GameEquipWashReplaceRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameEquipWashReplaceResponse cast_response
    {
        get { return (GameEquipWashReplaceResponse)this.response; }
    }
}
