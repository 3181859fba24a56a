/*
 * Keeps the goblin item detail info reply payload in param, from which errno and errargs are
 * taken; errmsg is always empty.
 */
using System.Collections.Generic;

public class GameGetGoblinItemDetailInfoResponse : ResponseBase {
    public GameSprotoType.game_c2s_get_goblin_item_detail_info.response param;
    public GameGetGoblinItemDetailInfoResponse(RequestBase request, bool timeout) : base(request, timeout) { }
    public override long errno
    {
        get { return null != param ? param.errno : -2; }
    }
    public override List<string> errargs
    {
        // Returns err_args only when param exists and HasErr_args confirms it was set, so an unset
        // list reads as null.
        get { return (null != param && param.HasErr_args) ? param.err_args : null; }
    }
    public override string errmsg
    {
        get { return string.Empty; }
    }
}
