/*
 * Carries the decoded confirm leave map reply in param; only its errno is forwarded, and -2 is
 * reported while param is null.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameConfirmLeaveMapResponse : ResponseBase
{
    public game_c2s_confirm_leave_map.response param;

    public GameConfirmLeaveMapResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Error arguments are always null here, even when param carries them.
    /// </summary>
    public override List<string> errargs => null;
    public override string errmsg => string.Empty;
}
