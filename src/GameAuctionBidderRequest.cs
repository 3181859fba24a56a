/*
 * Holds the game_c2s_auction_bidder request fields and gives back the stored response as
 * GameAuctionBidderResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAuctionBidderRequest : RequestBase
{
    public game_c2s_auction_bidder.request param = new game_c2s_auction_bidder.request();

    public GameAuctionBidderRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        // Returns the instance built at construction, so edits to param before sending show up
        // here.
        get { return param; }
    }

    public GameAuctionBidderResponse cast_response
    {
        get { return (GameAuctionBidderResponse)this.response; }
    }
}
