/*
 * Carries no payload field and always reports the same state: errno 0, errargs null and errmsg
 * empty, whatever request or timeout flag reached the base constructor.
 */
using System.Collections.Generic;

public class GameGetDropResponse : ResponseBase {
    public GameGetDropResponse(RequestBase request, bool timeout) : base(request, timeout) { }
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
