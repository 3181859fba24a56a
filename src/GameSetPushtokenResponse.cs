/*
 * Reports success for every reply: errno is always 0, errargs null and errmsg empty, whatever
 * param holds.
 */
using System.Collections.Generic;

public class GameSetPushtokenResponse : ResponseBase
{
	public GameSprotoType.game_c2s_set_pushtoken.response param;

	public GameSetPushtokenResponse(RequestBase request, bool timeout) : base(request, timeout)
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
