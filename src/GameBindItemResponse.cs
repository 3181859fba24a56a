/*
 * Holds the decoded bind item reply in param and surfaces its errno and err_args through the base
 * overrides.
 */
using GameSprotoType;
using System.Collections.Generic;

public class GameBindItemResponse : ResponseBase
{
    public game_c2s_bind_item.response param;

    public GameBindItemResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    /// <summary>
    /// A null param gives -2.
    /// </summary>
    public override long errno => param != null ? param.errno : -2L;
    public override List<string> errargs => param != null && param.HasErr_args ? param.err_args : null;
    public override string errmsg => string.Empty;
}
