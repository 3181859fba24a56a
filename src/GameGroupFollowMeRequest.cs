/*
 * Keeps a ready game_c2s_group_follow_me request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGroupFollowMeRequest : RequestBase
{
    public game_c2s_group_follow_me.request param = new game_c2s_group_follow_me.request();

    public GameGroupFollowMeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGroupFollowMeResponse cast_response
    {
        get { return (GameGroupFollowMeResponse)this.response; }
    }
}
