/*
 * Holds the game_c2s_get_leauge_auction_history request body that callers fill in; sproto_param
 * passes it to RequestBase, and cast_response downcasts the stored response to its typed form.
 */
using GameSprotoType;
using Sproto;

public class GameGetLeaugeAuctionHistoryRequest : RequestBase
{
    public game_c2s_get_leauge_auction_history.request param = new game_c2s_get_leauge_auction_history.request();

    public GameGetLeaugeAuctionHistoryRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetLeaugeAuctionHistoryResponse cast_response
    {
        get { return (GameGetLeaugeAuctionHistoryResponse)this.response; }
    }
}
