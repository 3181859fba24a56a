/*
 * Carries a new game_c2s_league_seven_hate_list request in param, exposes it through sproto_param,
 * and cast_response casts the base response to GameLeagueSevenHateListResponse, throwing if
 * another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueSevenHateListRequest : RequestBase
{
    public game_c2s_league_seven_hate_list.request param = new game_c2s_league_seven_hate_list.request();

    public GameLeagueSevenHateListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueSevenHateListResponse cast_response
    {
        get { return (GameLeagueSevenHateListResponse)this.response; }
    }
}
