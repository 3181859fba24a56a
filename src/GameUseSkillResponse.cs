/*
 * Passes the request and timeout flag to the base class, while its getters always report no error:
 * errno zero, errargs null, errmsg empty.
 */
using System.Collections.Generic;

public class GameUseSkillResponse : ResponseBase
{
	public GameUseSkillResponse(RequestBase request, bool timeout) : base(request, timeout)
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
