/*
 * Carries the decoded social expand list reply and maps only its error code onto ResponseBase;
 * error arguments are never exposed.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获得社交扩展列表 响应
/// </summary>
public class GameGetSocialExpandInfoResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_social_expand_info.response param;
    
    public GameGetSocialExpandInfoResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when param is missing; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        // Always null, even when the reply holds error data.
        get { return null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
