/*
 * Holds the marry time list reply in param and takes the error code and arguments from it; errmsg
 * is always empty.
 */
using System.Collections.Generic;

public class GameGetMarryTimeListResponse : ResponseBase {
    public GameSprotoType.game_c2s_get_marry_time_list.response param;
    public GameGetMarryTimeListResponse(RequestBase request, bool timeout) : base(request, timeout) { }
    public override long errno
    {
        get { return null != param ? param.errno : -2; }
    }
    public override List<string> errargs
    {
        // err_args is returned only when param exists and HasErr_args is true, so an unset or
        // missing list reads as null.
        get { return (null != param && param.HasErr_args) ? param.err_args : null; }
    }
    public override string errmsg
    {
        get { return string.Empty; }
    }
}
