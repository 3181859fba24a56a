/*
 * Wraps the decoded carry fill goods reply in param and forwards errno and err_args to the
 * ResponseBase members.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCarryFillGoodsResponse : ResponseBase
{
    public game_c2s_carry_fill_goods.response param;

    public GameCarryFillGoodsResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Falls back to -2 when param is null.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
