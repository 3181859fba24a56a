/*
 * Carries the auction info list reply in param; its error members ignore param and always report
 * errno 0, null arguments and an empty message.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameAuctionInfoListResponse : ResponseBase
{
    public game_c2s_auction_info_list.response param;

    public GameAuctionInfoListResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => 0;
    public override List<string> errargs => null;
    public override string errmsg => string.Empty;
}
