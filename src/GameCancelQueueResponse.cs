/*
 * Carries the decoded cancel queue reply in param and exposes its errno and optional err_args via
 * the base overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCancelQueueResponse : ResponseBase
{
    public game_c2s_cancel_queue.response param;

    public GameCancelQueueResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null when param is absent or HasErr_args is false.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
