/*
 * Wraps the decoded carry complete reply in param and exposes its error code and arguments through
 * ResponseBase overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCarryCompleteResponse : ResponseBase
{
    public game_c2s_carry_complete.response param;

    public GameCarryCompleteResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Arguments only when param exists and HasErr_args is true.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
