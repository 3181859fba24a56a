/*
 * Holds the decoded change group limited info reply in param and maps its error code and optional
 * arguments onto ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameChangeGroupLimitedInfoResponse : ResponseBase
{
    public game_c2s_change_group_limited_info.response param;

    public GameChangeGroupLimitedInfoResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null when param is missing or HasErr_args is false.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
