/*
 * Wraps a game_c2s_auction_off_sale request payload, created eagerly, and retypes the base
 * response for callers.
 */
using GameSprotoType;
using Sproto;

public class GameAuctionOffSaleRequest : RequestBase
{
    public game_c2s_auction_off_sale.request param = new game_c2s_auction_off_sale.request();

    public GameAuctionOffSaleRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAuctionOffSaleResponse cast_response
    {
        // An unset response casts to null; a response of another type throws InvalidCastException.
        get { return (GameAuctionOffSaleResponse)this.response; }
    }
}
