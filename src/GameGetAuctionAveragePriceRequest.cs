/*
 * Wraps the game_c2s_get_auction_average_price payload that RequestBase reads through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAuctionAveragePriceRequest : RequestBase
{
    public game_c2s_get_auction_average_price.request param = new game_c2s_get_auction_average_price.request();

    public GameGetAuctionAveragePriceRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast of the stored response: null before one is set, InvalidCastException for
    /// another type.
    /// </summary>
    public GameGetAuctionAveragePriceResponse cast_response
    {
        get { return (GameGetAuctionAveragePriceResponse)this.response; }
    }
}
