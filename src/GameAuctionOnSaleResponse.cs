/*
 * Carries the decoded on-sale reply in param and exposes its errno and err_args through the
 * ResponseBase overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameAuctionOnSaleResponse : ResponseBase
{
    public game_c2s_auction_on_sale.response param;

    public GameAuctionOnSaleResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Returns -2 while param has not been assigned.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
