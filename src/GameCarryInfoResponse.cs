/*
 * Holds the decoded carry info reply in param and surfaces its errno and err_args through the base
 * overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCarryInfoResponse : ResponseBase
{
    public game_c2s_carry_info.response param;

    public GameCarryInfoResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Gives -2 while param is null.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
