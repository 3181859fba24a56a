/*
 * Holds the game_c2s_get_auction_bidder_list payload for RequestBase, which reads it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAuctionBidderListRequest : RequestBase
{
    /// <summary>
    /// Allocated eagerly, so the same instance is filled by callers and returned by sproto_param.
    /// </summary>
    public game_c2s_get_auction_bidder_list.request param = new game_c2s_get_auction_bidder_list.request();

    public GameGetAuctionBidderListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetAuctionBidderListResponse cast_response
    {
        get { return (GameGetAuctionBidderListResponse)this.response; }
    }
}
