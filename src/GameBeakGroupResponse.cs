/*
 * Holds the decoded beak group reply in param and forwards its error code and arguments to
 * ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBeakGroupResponse : ResponseBase
{
    public game_c2s_beak_group.response param;

    public GameBeakGroupResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null when param is missing or carries no err_args.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
