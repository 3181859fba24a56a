/*
 * Keeps the group list reply payload in param and reports a fixed error state of errno 0, null
 * errargs and empty errmsg.
 */
using System.Collections.Generic;

public class GameGetGroupListResponse : ResponseBase {
    public GameSprotoType.game_c2s_get_group_list.response param;
    public GameGetGroupListResponse(RequestBase request, bool timeout) : base(request, timeout) { }
    public override long errno
    {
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
