/*
 * Carries the decoded cancel player title reply in param and passes its error code and arguments
 * through ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCancelPlayerTitleResponse : ResponseBase
{
    public game_c2s_cancel_player_title.response param;

    public GameCancelPlayerTitleResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Yields -2 until param is assigned.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
