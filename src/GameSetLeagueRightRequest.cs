/*
 * Wraps the game_c2s_set_league_right body. param is created with the request and returned by
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameSetLeagueRightRequest : RequestBase
{
    public game_c2s_set_league_right.request param = new game_c2s_set_league_right.request();

    public GameSetLeagueRightRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetLeagueRightResponse cast_response
    {
        // Null gives null here, and a mismatched response throws.
        get { return (GameSetLeagueRightResponse)this.response; }
    }
}
