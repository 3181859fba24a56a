/*
 * Holds a game_c2s_break_league request payload and returns the reply typed as
 * GameBreakLeagueResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBreakLeagueRequest : RequestBase
{
    public game_c2s_break_league.request param = new game_c2s_break_league.request();

    public GameBreakLeagueRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameBreakLeagueResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameBreakLeagueResponse)this.response; }
    }
}
