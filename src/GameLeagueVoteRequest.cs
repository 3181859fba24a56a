/*
 * Carries a new game_c2s_league_vote request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeagueVoteResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueVoteRequest : RequestBase
{
    public game_c2s_league_vote.request param = new game_c2s_league_vote.request();

    public GameLeagueVoteRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueVoteResponse cast_response
    {
        get { return (GameLeagueVoteResponse)this.response; }
    }
}
