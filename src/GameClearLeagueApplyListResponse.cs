/*
 * Wraps the decoded clear league apply list reply in param and maps its error code and optional
 * arguments onto ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameClearLeagueApplyListResponse : ResponseBase
{
    public game_c2s_clear_league_apply_list.response param;

    public GameClearLeagueApplyListResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null when param is absent or carries no err_args.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
