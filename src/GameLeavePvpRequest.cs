/*
 * Carries a new game_c2s_leave_pvp request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeavePvpResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeavePvpRequest : RequestBase
{
    public game_c2s_leave_pvp.request param = new game_c2s_leave_pvp.request();

    public GameLeavePvpRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeavePvpResponse cast_response
    {
        get { return (GameLeavePvpResponse)this.response; }
    }
}
