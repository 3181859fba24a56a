/*
 * Wraps the decoded reply for the character share text request and maps its error code and
 * arguments onto ResponseBase.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 人物分享功能文字描述 响应
/// </summary>
public class GameGetShareDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_share_data.response param;
    
    public GameGetShareDataResponse(RequestBase request, bool timeout) : base (request, timeout)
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
