/*
 * Holds no reply payload; it always reports errno 0, null error arguments and an empty message.
 */
using System.Collections.Generic;

public class GameChangePkModeResponse : ResponseBase
{

    public GameChangePkModeResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => 0;
    public override List<string> errargs => null;
    public override string errmsg => string.Empty;
}
