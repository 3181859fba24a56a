/*
 * Carries a new game_c2s_league_member_list request in param, exposes it through sproto_param, and
 * cast_response casts the base response to GameLeagueMemberListResponse, throwing if another type
 * is stored.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueMemberListRequest : RequestBase
{
    public game_c2s_league_member_list.request param = new game_c2s_league_member_list.request();

    public GameLeagueMemberListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueMemberListResponse cast_response
    {
        get { return (GameLeagueMemberListResponse)this.response; }
    }
}
