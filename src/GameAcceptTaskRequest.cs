/*
 * Wraps a game_c2s_accept_task request body, exposed as sproto_param, and reads the stored reply
 * as GameAcceptTaskResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAcceptTaskRequest : RequestBase
{
    public game_c2s_accept_task.request param = new game_c2s_accept_task.request();

    public GameAcceptTaskRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAcceptTaskResponse cast_response
    {
        get { return (GameAcceptTaskResponse)this.response; }
    }
}
