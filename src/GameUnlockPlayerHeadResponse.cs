/*
 * Reports the error state of the player head unlock reply held in param, with errmsg always empty
 * so errno and errargs carry the details.
 */
using System.Collections.Generic;

public class GameUnlockPlayerHeadResponse : ResponseBase
{
	public GameUnlockPlayerHeadResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			// A null param yields errno -2.
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}

	public GameSprotoType.game_c2s_unlock_player_head.response param;
}
