/*
 * Holds a game_c2s_send_marry_invite body, created with the request and handed to RequestBase
 * through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameSendMarryInviteRequest : RequestBase
{
    public game_c2s_send_marry_invite.request param = new game_c2s_send_marry_invite.request();

    public GameSendMarryInviteRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSendMarryInviteResponse cast_response
    {
        // A null response casts to null. A response of another type throws.
        get { return (GameSendMarryInviteResponse)this.response; }
    }
}
