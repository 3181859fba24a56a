/*
 * Holds a game_c2s_confirm_leave_map request payload and returns the reply typed as
 * GameConfirmLeaveMapResponse.
 */
using GameSprotoType;
using Sproto;

public class GameConfirmLeaveMapRequest : RequestBase
{
    public game_c2s_confirm_leave_map.request param = new game_c2s_confirm_leave_map.request();

    public GameConfirmLeaveMapRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameConfirmLeaveMapResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null passes
        // through.
        get { return (GameConfirmLeaveMapResponse)this.response; }
    }
}
