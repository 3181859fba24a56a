/*
 * Carries a game_c2s_set_league_title body, reached by RequestBase through sproto_param and filled
 * by callers via param.
 */
using GameSprotoType;
using Sproto;

public class GameSetLeagueTitleRequest : RequestBase
{
    public game_c2s_set_league_title.request param = new game_c2s_set_league_title.request();

    public GameSetLeagueTitleRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetLeagueTitleResponse cast_response
    {
        // Throws InvalidCastException if response is another type.
        get { return (GameSetLeagueTitleResponse)this.response; }
    }
}
