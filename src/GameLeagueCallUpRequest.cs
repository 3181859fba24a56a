/*
 * Carries a new game_c2s_league_call_up request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeagueCallUpResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueCallUpRequest : RequestBase
{
    public game_c2s_league_call_up.request param = new game_c2s_league_call_up.request();

    public GameLeagueCallUpRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueCallUpResponse cast_response
    {
        get { return (GameLeagueCallUpResponse)this.response; }
    }
}
