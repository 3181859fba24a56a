/*
 * Holds the game_c2s_auction_info_list request fields, exposing them through sproto_param and the
 * reply through cast_response.
 */
using GameSprotoType;
using Sproto;

public class GameAuctionInfoListRequest : RequestBase
{
    public game_c2s_auction_info_list.request param = new game_c2s_auction_info_list.request();

    public GameAuctionInfoListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAuctionInfoListResponse cast_response
    {
        // Throws InvalidCastException on a mismatched response type; yields null if none is
        // stored.
        get { return (GameAuctionInfoListResponse)this.response; }
    }
}
