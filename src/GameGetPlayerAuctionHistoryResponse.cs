/*
 * Holds the decoded reply to the player auction history request, but its error properties never
 * read that reply.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取玩家在拍卖行上的物品，实际的玩家ID是request中的pid 响应
/// </summary>
public class GameGetPlayerAuctionHistoryResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_player_auction_history.response param;
    
    public GameGetPlayerAuctionHistoryResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Always 0, and errargs is always null, whatever param holds, so no server error code
        // surfaces through these properties.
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
