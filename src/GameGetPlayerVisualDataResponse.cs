/*
 * Carries the decoded reply to the request for another player's visual data; every error property
 * returns a fixed constant.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 客户端请求查看其他玩家的资料 响应
/// </summary>
public class GameGetPlayerVisualDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_player_visual_data.response param;
    
    public GameGetPlayerVisualDataResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Always 0, even when param is null, so a missing reply is not reported as an error code
        // here.
        get { return 0; }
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
