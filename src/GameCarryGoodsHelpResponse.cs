/*
 * Wraps the decoded carry goods help reply in param and reports its error code and arguments
 * through ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCarryGoodsHelpResponse : ResponseBase
{
    public game_c2s_carry_goods_help.response param;

    public GameCarryGoodsHelpResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null unless param is set and flags err_args present.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
