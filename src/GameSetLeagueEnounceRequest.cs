/*
 * Carries the game_c2s_set_league_enounce body, built with the request and exposed through the
 * sproto_param override.
 */
using GameSprotoType;
using Sproto;

public class GameSetLeagueEnounceRequest : RequestBase
{
    public game_c2s_set_league_enounce.request param = new game_c2s_set_league_enounce.request();

    public GameSetLeagueEnounceRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetLeagueEnounceResponse cast_response
    {
        // A null response casts to null. Other types throw InvalidCastException.
        get { return (GameSetLeagueEnounceResponse)this.response; }
    }
}
