/*
 * Holds the mail list reply in param; errno comes from it, or is -2 while param is null, whereas
 * errargs is always null and errmsg always empty.
 */
using System.Collections.Generic;

public class GameGetMailListResponse : ResponseBase {
    public GameSprotoType.game_c2s_get_mail_list.response param;
    public GameGetMailListResponse(RequestBase request, bool timeout) : base(request, timeout) { }
    public override long errno
    {
        get { return null != param ? param.errno : -2; }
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
