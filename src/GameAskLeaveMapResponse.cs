/*
 * Exposes only an error number from a game_c2s_ask_leave_map reply, with errargs always null and
 * errmsg always empty.
 */
using System.Collections.Generic;

public class GameAskLeaveMapResponse : ResponseBase
{
	public GameSprotoType.game_c2s_ask_leave_map.response param;

	public GameAskLeaveMapResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		// Reports -2 until param is assigned.
		get { return (this.param == null) ? -2L : this.param.errno; }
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
