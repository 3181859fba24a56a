/*
 * Holds the game_c2s_get_player_auction_history request body that callers fill in; sproto_param
 * passes it to RequestBase, and cast_response downcasts the stored response, throwing if another
 * type is held.
 */
using GameSprotoType;
using Sproto;

public class GameGetPlayerAuctionHistoryRequest : RequestBase
{
    public game_c2s_get_player_auction_history.request param = new game_c2s_get_player_auction_history.request();

    public GameGetPlayerAuctionHistoryRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetPlayerAuctionHistoryResponse cast_response
    {
        get { return (GameGetPlayerAuctionHistoryResponse)this.response; }
    }
}
