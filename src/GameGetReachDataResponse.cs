/*
 * Wraps the decoded reply for the visible achievement data request and exposes its error code and
 * arguments through ResponseBase.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取玩家可见成就数据 响应
/// </summary>
public class GameGetReachDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_reach_data.response param;
    
    public GameGetReachDataResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when param is null; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param is present and HasErr_args reports err_args as set.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
