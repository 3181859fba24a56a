/*
 * Reports success for every reply: it holds no param, so errno is always 0, errargs null and
 * errmsg empty.
 */
using System.Collections.Generic;

public class GameSendAiCommondResponse : ResponseBase
{
	public GameSendAiCommondResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return 0L;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return null;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}
