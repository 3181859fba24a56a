/*
 * Wraps the decoded reply to the Xmaterial list request and maps its error code and arguments onto
 * ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获得对应的Xmaterial列表 响应
/// </summary>
public class GameGetXmaterialListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_xmaterial_list.response param;
    
    public GameGetXmaterialListResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when param is null; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param is present and HasErr_args marks err_args as present.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
