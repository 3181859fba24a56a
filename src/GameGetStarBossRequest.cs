/*
 * Carries the game_c2s_get_star_boss request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response.
 */
using GameSprotoType;
using Sproto;

public class GameGetStarBossRequest : RequestBase
{
    public game_c2s_get_star_boss.request param = new game_c2s_get_star_boss.request();

    public GameGetStarBossRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStarBossResponse cast_response
    {
        get { return (GameGetStarBossResponse)this.response; }
    }
}
