/*
 * Holds the game_c2s_get_stall_detail_booth_list request body that callers fill in; sproto_param
 * passes it to RequestBase, and cast_response downcasts the stored response, throwing if another
 * type is held.
 */
using GameSprotoType;
using Sproto;

public class GameGetStallDetailBoothListRequest : RequestBase
{
    public game_c2s_get_stall_detail_booth_list.request param = new game_c2s_get_stall_detail_booth_list.request();

    public GameGetStallDetailBoothListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStallDetailBoothListResponse cast_response
    {
        get { return (GameGetStallDetailBoothListResponse)this.response; }
    }
}
