/*
 * Wraps the decoded reply to the reconnect token request and maps its error code and arguments
 * onto ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 请求获取重连TOKEN 响应
/// </summary>
public class GameGetReconnectTokenResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_reconnect_token.response param;
    
    public GameGetReconnectTokenResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when no reply is attached; otherwise the reply's errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param exists and HasErr_args is true.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
