/*
 * Wraps the decoded reply for claiming the extra arena first-time reward and maps its error code
 * and arguments onto ResponseBase.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取主角在竞技场首次的额外奖励 响应
/// </summary>
public class GameGetPvpFirstRewardResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_pvp_first_reward.response param;
    
    public GameGetPvpFirstRewardResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when no reply is attached; otherwise the reply's errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param exists and HasErr_args says err_args was set.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
