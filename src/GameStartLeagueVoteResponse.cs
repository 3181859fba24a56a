/*
 * Gives ResponseBase the error state of a game_c2s_start_league_vote reply stored in param. errno
 * is -2 until param is set, and errargs is null unless the reply has them.
 */
using System.Collections.Generic;

public class GameStartLeagueVoteResponse : ResponseBase
{
	public GameSprotoType.game_c2s_start_league_vote.response param;

	public GameStartLeagueVoteResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get { return (this.param == null) ? -2L : this.param.errno; }
	}

	public override List<string> errargs
	{
		get { return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args; }
	}

	public override string errmsg
	{
		get { return string.Empty; }
	}
}
