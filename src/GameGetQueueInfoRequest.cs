/*
 * Keeps a ready game_c2s_get_queue_info request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGetQueueInfoRequest : RequestBase
{
    public game_c2s_get_queue_info.request param = new game_c2s_get_queue_info.request();

    public GameGetQueueInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetQueueInfoResponse cast_response
    {
        get { return (GameGetQueueInfoResponse)this.response; }
    }
}
