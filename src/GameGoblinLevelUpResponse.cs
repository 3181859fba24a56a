/*
 * Reads error fields from the decoded game_c2s_goblin_level_up reply held in param: errno falls
 * back to -2 while param is null, errargs needs HasErr_args, and errmsg is always empty.
 */
using System.Collections.Generic;

public class GameGoblinLevelUpResponse : ResponseBase
{
	public GameSprotoType.game_c2s_goblin_level_up.response param;

	public GameGoblinLevelUpResponse(RequestBase request, bool timeout) : base(request, timeout)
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
