/*
 * Packages the game_c2s_get_auction_recently_list payload for RequestBase, which reads it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAuctionRecentlyListRequest : RequestBase
{
    public game_c2s_get_auction_recently_list.request param = new game_c2s_get_auction_recently_list.request();

    public GameGetAuctionRecentlyListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casts the base response to GameGetAuctionRecentlyListResponse; a null response yields null
    /// and a mismatch throws.
    /// </summary>
    public GameGetAuctionRecentlyListResponse cast_response
    {
        get { return (GameGetAuctionRecentlyListResponse)this.response; }
    }
}
