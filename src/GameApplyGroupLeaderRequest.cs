/*
 * Wraps a game_c2s_apply_group_leader request body as sproto_param and reads the stored reply as
 * GameApplyGroupLeaderResponse.
 */
using GameSprotoType;
using Sproto;

public class GameApplyGroupLeaderRequest : RequestBase
{
    public game_c2s_apply_group_leader.request param = new game_c2s_apply_group_leader.request();

    public GameApplyGroupLeaderRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameApplyGroupLeaderResponse cast_response
    {
        // A mismatched response type throws here.
        get { return (GameApplyGroupLeaderResponse)this.response; }
    }
}
