/*
 * Holds the decoded compose item reply in param and forwards its error code and arguments to the
 * base overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameComposeItemResponse : ResponseBase
{
    public game_c2s_compose_item.response param;

    public GameComposeItemResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => param != null ? param.errno : -2L;
    /// <summary>
    /// Null unless param is present and HasErr_args is true.
    /// </summary>
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
