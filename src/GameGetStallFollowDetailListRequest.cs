/*
 * Holds the game_c2s_get_stall_follow_detail_list request body that callers fill in; sproto_param
 * passes it to RequestBase, and cast_response downcasts the stored response, throwing if another
 * type is held.
 */
using GameSprotoType;
using Sproto;

public class GameGetStallFollowDetailListRequest : RequestBase
{
    public game_c2s_get_stall_follow_detail_list.request param = new game_c2s_get_stall_follow_detail_list.request();

    public GameGetStallFollowDetailListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStallFollowDetailListResponse cast_response
    {
        get { return (GameGetStallFollowDetailListResponse)this.response; }
    }
}
