/*
 * Carries the decoded carry buy fill goods reply in param and maps its errno and err_args onto
 * ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCarryBuyFillGoodsResponse : ResponseBase
{
    public game_c2s_carry_buy_fill_goods.response param;

    public GameCarryBuyFillGoodsResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// With param null the code is -2.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
