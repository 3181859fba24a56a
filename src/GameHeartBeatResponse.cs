/*
 * Reports on the game_c2s_heart_beat reply without reading its content: errno is -2 while param is
 * null and 0 once set; errargs always null, errmsg always empty.
 */
using System.Collections.Generic;

public class GameHeartBeatResponse : ResponseBase
{
	public GameSprotoType.game_c2s_heart_beat.response param;

	public GameHeartBeatResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get { return (this.param == null) ? -2L : 0L; }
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
