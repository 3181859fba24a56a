/*
 * Wraps a game_c2s_ask_leave_map request payload, created eagerly so sproto_param always has an
 * object to hand out.
 */
using GameSprotoType;
using Sproto;

public class GameAskLeaveMapRequest : RequestBase
{
    public game_c2s_ask_leave_map.request param = new game_c2s_ask_leave_map.request();

    public GameAskLeaveMapRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAskLeaveMapResponse cast_response
    {
        // Null passes through unchanged; a differently typed response throws InvalidCastException.
        get { return (GameAskLeaveMapResponse)this.response; }
    }
}
