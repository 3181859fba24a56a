/*
 * Carries the decoded check use item reply in param and forwards its error code and arguments to
 * ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCheckUseItemResponse : ResponseBase
{
    public game_c2s_check_use_item.response param;

    public GameCheckUseItemResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null unless param exists with HasErr_args set.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
