/*
 * Wraps the decoded bomb cancel sign reply in param and reports its error code and optional
 * arguments through ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBombCancelSignResponse : ResponseBase
{
    public game_c2s_bomb_cancel_sign.response param;

    public GameBombCancelSignResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Arguments come back only when param exists and HasErr_args is set.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
