/*
 * Reports only whether a game_c2s_sync_player reply arrived: errno is -2 while param is null and 0
 * once it is set. errargs is always null and errmsg always empty.
 */
using System.Collections.Generic;

public class GameSyncPlayerResponse : ResponseBase
{
	public GameSprotoType.game_c2s_sync_player.response param;

	public GameSyncPlayerResponse(RequestBase request, bool timeout) : base(request, timeout)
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
