/*
 * Holds the game_c2s_get_role_rank request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGetRoleRankRequest : RequestBase
{
    public game_c2s_get_role_rank.request param = new game_c2s_get_role_rank.request();

    public GameGetRoleRankRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetRoleRankResponse cast_response
    {
        get { return (GameGetRoleRankResponse)this.response; }
    }
}
