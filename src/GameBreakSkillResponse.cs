/*
 * Holds no reply payload and always reports errno 0, null error arguments and an empty message.
 */
using System.Collections.Generic;

public class GameBreakSkillResponse : ResponseBase
{

    public GameBreakSkillResponse(RequestBase request, bool timeout) : base(request, timeout)
    {
    }
    public override long errno => 0;
    public override List<string> errargs => null;
    public override string errmsg => string.Empty;
}
