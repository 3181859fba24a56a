/*
 * Wraps the decoded reply to the shop server bandata request and exposes its error code and
 * arguments through ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取商店中服务器端传来的数据 响应
/// </summary>
public class GameGetShopServerBandataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_shop_server_bandata.response param;
    
    public GameGetShopServerBandataResponse(RequestBase request, bool timeout) : base (request, timeout)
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
