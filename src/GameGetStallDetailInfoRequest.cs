/*
 * Holds the game_c2s_get_stall_detail_info request body that callers fill; sproto_param passes it
 * to RequestBase, and cast_response downcasts the stored response, throwing on a mismatched type.
 */
using GameSprotoType;
using Sproto;

public class GameGetStallDetailInfoRequest : RequestBase
{
    public game_c2s_get_stall_detail_info.request param = new game_c2s_get_stall_detail_info.request();

    public GameGetStallDetailInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStallDetailInfoResponse cast_response
    {
        get { return (GameGetStallDetailInfoResponse)this.response; }
    }
}
