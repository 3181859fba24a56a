/*
 * Wraps the decoded boss2 list reply in param and maps its error code and arguments onto
 * ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBoss2ListResponse : ResponseBase
{
    public game_c2s_boss2_list.response param;

    public GameBoss2ListResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null unless param is present and flags err_args as set.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
