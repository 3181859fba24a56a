/*
 * Holds the decoded stall item purchase reply in param and forwards its errno and err_args to
 * ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBuyStallItemResponse : ResponseBase
{
    public game_c2s_buy_stall_item.response param;

    public GameBuyStallItemResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null unless both param and its err_args flag are present.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
