/*
 * Wraps a game_c2s_20v20_confirm request body, exposed as sproto_param, and casts the stored reply
 * to Game20v20ConfirmResponse on read.
 */
using GameSprotoType;
using Sproto;

public class Game20v20ConfirmRequest : RequestBase
{
    public game_c2s_20v20_confirm.request param = new game_c2s_20v20_confirm.request();

    public Game20v20ConfirmRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game20v20ConfirmResponse cast_response
    {
        get { return (Game20v20ConfirmResponse)this.response; }
    }
}
