/*
 * Exposes a game_c2s_set_league_enounce reply through the ResponseBase error properties; errmsg is
 * always empty.
 */
using System.Collections.Generic;

public class GameSetLeagueEnounceResponse : ResponseBase
{
	public GameSprotoType.game_c2s_set_league_enounce.response param;

	public GameSetLeagueEnounceResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			// Gives -2 while param is unset, and err_args is passed on only when HasErr_args is
			// set.
			return null != param ? param.errno : -2L;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (null != param && param.HasErr_args) ? param.err_args : null;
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
