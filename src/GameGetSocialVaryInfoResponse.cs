/*
 * Carries the decoded social activity info reply and maps only its error code onto ResponseBase,
 * never its error arguments.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获得社交动态信息 响应
/// </summary>
public class GameGetSocialVaryInfoResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_social_vary_info.response param;
    
    public GameGetSocialVaryInfoResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when param is missing; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Always null, whatever param holds.
        get { return null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
