/*
 * Holds the game_c2s_get_league_supply_list request body that callers fill in; sproto_param passes
 * it to RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGetLeagueSupplyListRequest : RequestBase
{
    public game_c2s_get_league_supply_list.request param = new game_c2s_get_league_supply_list.request();

    public GameGetLeagueSupplyListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetLeagueSupplyListResponse cast_response
    {
        get { return (GameGetLeagueSupplyListResponse)this.response; }
    }
}
