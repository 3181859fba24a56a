/*
 * Holds a game_c2s_set_league_name body for RequestBase and offers the reply as
 * GameSetLeagueNameResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetLeagueNameRequest : RequestBase
{
    public game_c2s_set_league_name.request param = new game_c2s_set_league_name.request();

    public GameSetLeagueNameRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetLeagueNameResponse cast_response
    {
        // The direct cast throws on a response of another type.
        get { return (GameSetLeagueNameResponse)this.response; }
    }
}
