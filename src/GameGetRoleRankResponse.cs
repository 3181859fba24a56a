/*
 * Wraps the decoded reply for viewing a player's ranking data and exposes its error code and
 * arguments through ResponseBase.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 查看玩家的排行数据 响应
/// </summary>
public class GameGetRoleRankResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_role_rank.response param;
    
    public GameGetRoleRankResponse(RequestBase request, bool timeout) : base (request, timeout)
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
