/*
 * Exposes a game_c2s_search_player_list reply through the ResponseBase error properties, reporting
 * only the error number.
 */
using System.Collections.Generic;

public class GameSearchPlayerListResponse : ResponseBase
{
	public GameSprotoType.game_c2s_search_player_list.response param;

	public GameSearchPlayerListResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			// Gives -2 while param is unset.
			return null != param ? param.errno : -2L;
		}
	}

	public override List<string> errargs
	{
		get
		{
			// Never forwards any error arguments, even when param holds some.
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
