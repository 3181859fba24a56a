/*
 * Holds the game_c2s_apply_group request body as sproto_param and returns the stored reply cast to
 * GameApplyGroupResponse.
 */
using GameSprotoType;
using Sproto;

public class GameApplyGroupRequest : RequestBase
{
    public game_c2s_apply_group.request param = new game_c2s_apply_group.request();

    public GameApplyGroupRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameApplyGroupResponse cast_response
    {
        get { return (GameApplyGroupResponse)this.response; }
    }
}
