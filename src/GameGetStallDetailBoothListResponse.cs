/*
 * Wraps the decoded reply listing a stall's detailed booth items and exposes its error code and
 * arguments through ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 查看摆摊详细物品列表 响应
/// </summary>
public class GameGetStallDetailBoothListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_stall_detail_booth_list.response param;
    
    public GameGetStallDetailBoothListResponse(RequestBase request, bool timeout) : base (request, timeout)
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
