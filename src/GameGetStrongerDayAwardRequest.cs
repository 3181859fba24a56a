/*
 * Carries the game_c2s_get_stronger_day_award request body in param; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the base response, throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetStrongerDayAwardRequest : RequestBase
{
    public game_c2s_get_stronger_day_award.request param = new game_c2s_get_stronger_day_award.request();

    public GameGetStrongerDayAwardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStrongerDayAwardResponse cast_response
    {
        get { return (GameGetStrongerDayAwardResponse)this.response; }
    }
}
