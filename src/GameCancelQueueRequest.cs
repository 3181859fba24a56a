/*
 * Holds a game_c2s_cancel_queue request payload and returns the reply typed as
 * GameCancelQueueResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCancelQueueRequest : RequestBase
{
    public game_c2s_cancel_queue.request param = new game_c2s_cancel_queue.request();

    public GameCancelQueueRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCancelQueueResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCancelQueueResponse)this.response; }
    }
}
