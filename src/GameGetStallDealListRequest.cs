/*
 * Keeps a ready game_c2s_get_stall_deal_list request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response, yielding null when none is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetStallDealListRequest : RequestBase
{
    public game_c2s_get_stall_deal_list.request param = new game_c2s_get_stall_deal_list.request();

    public GameGetStallDealListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetStallDealListResponse cast_response
    {
        get { return (GameGetStallDealListResponse)this.response; }
    }
}
