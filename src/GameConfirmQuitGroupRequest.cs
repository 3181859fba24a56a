/*
 * Holds a game_c2s_confirm_quit_group request payload and returns the reply typed as
 * GameConfirmQuitGroupResponse.
 */
using GameSprotoType;
using Sproto;

public class GameConfirmQuitGroupRequest : RequestBase
{
    public game_c2s_confirm_quit_group.request param = new game_c2s_confirm_quit_group.request();

    public GameConfirmQuitGroupRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameConfirmQuitGroupResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null passes
        // through.
        get { return (GameConfirmQuitGroupResponse)this.response; }
    }
}
