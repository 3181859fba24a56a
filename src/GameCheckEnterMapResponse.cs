/*
 * Carries the decoded check enter map reply in param and passes its errno and err_args through the
 * ResponseBase overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameCheckEnterMapResponse : ResponseBase
{
    public game_c2s_check_enter_map.response param;

    public GameCheckEnterMapResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Reports -2 whenever param is null.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
