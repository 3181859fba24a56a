/*
 * Carries a new game_c2s_league_seven_result request in param, exposes it through sproto_param,
 * and cast_response casts the base response to GameLeagueSevenResultResponse, throwing if another
 * type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueSevenResultRequest : RequestBase
{
    public game_c2s_league_seven_result.request param = new game_c2s_league_seven_result.request();

    public GameLeagueSevenResultRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueSevenResultResponse cast_response
    {
        get { return (GameLeagueSevenResultResponse)this.response; }
    }
}
