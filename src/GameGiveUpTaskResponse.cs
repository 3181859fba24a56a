/*
 * Wraps the decoded reply for abandoning a task and exposes its error code and arguments through
 * ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 放弃任务 响应
/// </summary>
public class GameGiveUpTaskResponse : ResponseBase
{
    public GameSprotoType.game_c2s_give_up_task.response param;
    
    public GameGiveUpTaskResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when no reply is attached; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param exists and HasErr_args marks err_args as present.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
