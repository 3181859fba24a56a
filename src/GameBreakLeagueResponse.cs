/*
 * Holds the decoded break league reply in param and exposes errno and err_args through the
 * ResponseBase overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBreakLeagueResponse : ResponseBase
{
    public game_c2s_break_league.response param;

    public GameBreakLeagueResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Reports -2 while param is null.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
