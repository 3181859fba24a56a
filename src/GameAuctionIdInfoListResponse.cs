/*
 * Carries the auction id info list reply in param, but always reports errno 0, no error arguments
 * and an empty message, whatever param holds.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameAuctionIdInfoListResponse : ResponseBase
{
    public game_c2s_auction_id_info_list.response param;

    public GameAuctionIdInfoListResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => 0;
    public override List<string> errargs => null;
    public override string errmsg => string.Empty;
}
