/*
 * Keeps a ready game_c2s_group_cancel_follow request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response, throwing on a mismatched type.
 */
using GameSprotoType;
using Sproto;

public class GameGroupCancelFollowRequest : RequestBase
{
    public game_c2s_group_cancel_follow.request param = new game_c2s_group_cancel_follow.request();

    public GameGroupCancelFollowRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGroupCancelFollowResponse cast_response
    {
        get { return (GameGroupCancelFollowResponse)this.response; }
    }
}
