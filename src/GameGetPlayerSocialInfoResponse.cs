/*
 * Carries the decoded player social info reply and maps only its error code onto ResponseBase; no
 * error arguments are ever exposed.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取玩家社交信息 响应
/// </summary>
public class GameGetPlayerSocialInfoResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_player_social_info.response param;
    
    public GameGetPlayerSocialInfoResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when param is missing; otherwise param.errno is cast to Int64.
        get { return (param == null) ? -2 : (Int64)param.errno; }
    }

    public override List<string> errargs
    {
        get { return null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
