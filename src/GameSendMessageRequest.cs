/*
 * Wraps the game_c2s_send_message body, so callers set its fields through param before the request
 * goes out.
 */
using GameSprotoType;
using Sproto;

public class GameSendMessageRequest : RequestBase
{
    public game_c2s_send_message.request param = new game_c2s_send_message.request();

    public GameSendMessageRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSendMessageResponse cast_response
    {
        // The cast throws if response is not a GameSendMessageResponse.
        get { return (GameSendMessageResponse)this.response; }
    }
}
