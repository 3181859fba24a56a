/*
 * Carries a new game_c2s_role_list request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameRoleListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameRoleListRequest : RequestBase
{
    public game_c2s_role_list.request param = new game_c2s_role_list.request();

    public GameRoleListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameRoleListResponse cast_response
    {
        get { return (GameRoleListResponse)this.response; }
    }
}
