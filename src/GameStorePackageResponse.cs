/*
 * Reads errors from the game_c2s_store_package reply in param. errno defaults to -2 if the reply
 * is absent. errargs is null in that case and also when the reply lacks err_args.
 */
using System.Collections.Generic;

public class GameStorePackageResponse : ResponseBase
{
	public GameSprotoType.game_c2s_store_package.response param;

	public GameStorePackageResponse(RequestBase request, bool timeout) : base(request, timeout)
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
