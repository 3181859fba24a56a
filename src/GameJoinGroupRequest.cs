/*
 * Carries a new game_c2s_join_group request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameJoinGroupResponse.
 */
using GameSprotoType;
using Sproto;

public class GameJoinGroupRequest : RequestBase
{
    public game_c2s_join_group.request param = new game_c2s_join_group.request();

    public GameJoinGroupRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameJoinGroupResponse cast_response
    {
        get { return (GameJoinGroupResponse)this.response; }
    }
}
