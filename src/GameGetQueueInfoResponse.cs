/*
 * Wraps the decoded reply for the cross-server match queue info request and maps its error code
 * and arguments onto ResponseBase.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 跨服战-匹配队列-获取队列信息 响应
/// </summary>
public class GameGetQueueInfoResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_queue_info.response param;
    
    public GameGetQueueInfoResponse(RequestBase request, bool timeout) : base (request, timeout)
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
