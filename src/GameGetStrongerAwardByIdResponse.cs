/*
 * Wraps the decoded reply for claiming a stronger-path reward by id and exposes its error code and
 * arguments through ResponseBase, with an empty message string.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 领取变强之路奖励, 需要GameGetStrongerDayAwardResponse接口完成之后才可以再次调用, 本接口领取每日任务奖励 响应
/// </summary>
public class GameGetStrongerAwardByIdResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_stronger_award_by_id.response param;
    
    public GameGetStrongerAwardByIdResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when no reply is attached; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Null unless param exists and HasErr_args marks err_args as present, so callers must
        // check for null before reading it.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
