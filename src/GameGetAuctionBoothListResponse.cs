/*
 * Wraps the payload of the auction booth list reply in param but never reads it for errors: errno
 * is always 0, errargs null and errmsg empty.
 */
using System.Collections.Generic;

public class GameGetAuctionBoothListResponse : ResponseBase {
    public GameSprotoType.game_c2s_get_auction_booth_list.response param;
    public GameGetAuctionBoothListResponse(RequestBase request, bool timeout) : base(request, timeout) { }
    public override long errno
    {
        get { return 0; }
    }
    public override List<string> errargs
    {
        get { return null; }
    }
    public override string errmsg
    {
        get { return string.Empty; }
    }
}
