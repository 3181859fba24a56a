/*
 * Wraps the decoded reply to the title data request and exposes its error code and arguments
 * through ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 请求查看称谓数据 响应
/// </summary>
public class GameGetTitleDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_title_data.response param;
    
    public GameGetTitleDataResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when no reply is attached; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param exists and HasErr_args reports err_args as set.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
