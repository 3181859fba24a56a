/*
 * Holds the game_c2s_auction_id_info_list request fields and retypes the base response as
 * GameAuctionIdInfoListResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAuctionIdInfoListRequest : RequestBase
{
    public game_c2s_auction_id_info_list.request param = new game_c2s_auction_id_info_list.request();

    public GameAuctionIdInfoListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAuctionIdInfoListResponse cast_response
    {
        // Throws InvalidCastException if the base holds another response type; null stays null.
        get { return (GameAuctionIdInfoListResponse)this.response; }
    }
}
