/*
 * Wraps the decoded reply listing detailed items of followed stalls and exposes its error code and
 * arguments through ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 拉取关注摆摊详细物品列表 响应
/// </summary>
public class GameGetStallFollowDetailListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_stall_follow_detail_list.response param;
    
    public GameGetStallFollowDetailListResponse(RequestBase request, bool timeout) : base (request, timeout)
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
