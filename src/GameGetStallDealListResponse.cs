/*
 * Wraps the decoded reply to the stall deal history request and maps its error code and arguments
 * onto ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取成交历史 响应
/// </summary>
public class GameGetStallDealListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_stall_deal_list.response param;
    
    public GameGetStallDealListResponse(RequestBase request, bool timeout) : base (request, timeout)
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
