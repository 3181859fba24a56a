/*
 * Wraps the decoded clear apply list reply in param and exposes its errno and err_args through the
 * base overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameClearApplyListResponse : ResponseBase
{
    public game_c2s_clear_apply_list.response param;

    public GameClearApplyListResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Returns -2 until param is assigned.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
