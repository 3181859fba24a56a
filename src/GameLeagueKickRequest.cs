/*
 * Carries a new game_c2s_league_kick request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeagueKickResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueKickRequest : RequestBase
{
    public game_c2s_league_kick.request param = new game_c2s_league_kick.request();

    public GameLeagueKickRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueKickResponse cast_response
    {
        get { return (GameLeagueKickResponse)this.response; }
    }
}
