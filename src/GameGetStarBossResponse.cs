/*
 * Wraps the decoded reply to the star boss list request and maps its error code and arguments onto
 * ResponseBase, with an empty message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 请求查看星宿BOSS列表 响应
/// </summary>
public class GameGetStarBossResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_star_boss.response param;
    
    public GameGetStarBossResponse(RequestBase request, bool timeout) : base (request, timeout)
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
