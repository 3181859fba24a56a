/*
 * Carries the game_c2s_get_auction_booth_list payload that RequestBase reads via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetAuctionBoothListRequest : RequestBase
{
    public game_c2s_get_auction_booth_list.request param = new game_c2s_get_auction_booth_list.request();

    public GameGetAuctionBoothListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Returns null before a response is stored; a mismatched response type throws on the cast.
    /// </summary>
    public GameGetAuctionBoothListResponse cast_response
    {
        get { return (GameGetAuctionBoothListResponse)this.response; }
    }
}
