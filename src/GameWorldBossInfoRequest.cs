/*
 * Carries the world-boss-info payload in param for the requester via sproto_param, and casts the
 * stored response, giving null before one is attached.
 */
using GameSprotoType;
using Sproto;

public class GameWorldBossInfoRequest : RequestBase
{
    public game_c2s_world_boss_info.request param = new game_c2s_world_boss_info.request();

    public GameWorldBossInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameWorldBossInfoResponse cast_response {
        get { return (GameWorldBossInfoResponse)this.response; }
    }

}
