/*
 * Carries the decoded confirm-delete social extra reply in param and exposes its errno and
 * optional err_args through ResponseBase.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameConfirmDelSocialExtraResponse : ResponseBase
{
    public game_c2s_confirm_del_social_extra.response param;

    public GameConfirmDelSocialExtraResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Falls back to -2 while param is null.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
