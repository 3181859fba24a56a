/*
 * Wraps the decoded reply for submitting a finished goblin adventure result and maps its error
 * code and arguments onto ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 小鬼奇遇完成时提交结果 响应
/// </summary>
public class GameGoblinAdventureCommitResponse : ResponseBase
{
    public GameSprotoType.game_c2s_goblin_adventure_commit.response param;
    
    public GameGoblinAdventureCommitResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when param is null; otherwise the reply's errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param is present and HasErr_args is true.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
