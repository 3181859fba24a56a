/*
 * Holds a game_c2s_clear_league_apply_list request payload, allocated up front, and returns the
 * reply typed as GameClearLeagueApplyListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameClearLeagueApplyListRequest : RequestBase
{
    public game_c2s_clear_league_apply_list.request param = new game_c2s_clear_league_apply_list.request();

    public GameClearLeagueApplyListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameClearLeagueApplyListResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameClearLeagueApplyListResponse)this.response; }
    }
}
