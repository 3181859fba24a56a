/*
 * Holds the decoded commit task reply in param and surfaces its errno and err_args through
 * ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCommitTaskResponse : ResponseBase
{
    public game_c2s_commit_task.response param;

    public GameCommitTaskResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// A null param yields -2.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
