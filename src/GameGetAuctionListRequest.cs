/*
 * Holds the game_c2s_get_auction_list payload and passes it to RequestBase as a SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetAuctionListRequest : RequestBase
{
    /// <summary>
    /// Created at construction so fields can be set without a null check.
    /// </summary>
    public game_c2s_get_auction_list.request param = new game_c2s_get_auction_list.request();

    public GameGetAuctionListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetAuctionListResponse cast_response
    {
        get { return (GameGetAuctionListResponse)this.response; }
    }
}
