/*
 * Carries the decoded off-sale reply in param and passes its errno and err_args up through the
 * ResponseBase overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameAuctionOffSaleResponse : ResponseBase
{
    public game_c2s_auction_off_sale.response param;

    public GameAuctionOffSaleResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Gives null unless param exists and HasErr_args is true.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
