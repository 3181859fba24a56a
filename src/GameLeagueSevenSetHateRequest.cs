/*
 * Carries a new game_c2s_league_seven_set_hate request in param, exposes it through sproto_param,
 * and cast_response casts the base response to GameLeagueSevenSetHateResponse, throwing on another
 * type.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueSevenSetHateRequest : RequestBase
{
    public game_c2s_league_seven_set_hate.request param = new game_c2s_league_seven_set_hate.request();

    public GameLeagueSevenSetHateRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueSevenSetHateResponse cast_response
    {
        get { return (GameLeagueSevenSetHateResponse)this.response; }
    }
}
