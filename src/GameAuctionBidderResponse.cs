/*
 * Carries the decoded auction bidder reply in param and maps its error code and error arguments
 * onto the ResponseBase error members.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameAuctionBidderResponse : ResponseBase
{
    public game_c2s_auction_bidder.response param;

    public GameAuctionBidderResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Falls back to -2 whenever param is null.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
