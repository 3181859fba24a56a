/*
 * Wraps the decoded bomb sign-in reply in param and forwards its errno and err_args to the
 * ResponseBase members.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBombSignInResponse : ResponseBase
{
    public game_c2s_bomb_sign_in.response param;

    public GameBombSignInResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// Without a param the code is -2.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
