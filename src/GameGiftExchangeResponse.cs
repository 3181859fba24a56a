/*
 * Wraps the decoded reply for claiming an account top-up gift pack and exposes its error code and
 * arguments through ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 账号充值功能礼包领取 响应
/// </summary>
public class GameGiftExchangeResponse : ResponseBase
{
    public GameSprotoType.game_c2s_gift_exchange.response param;
    
    public GameGiftExchangeResponse(RequestBase request, bool timeout) : base (request, timeout)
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
