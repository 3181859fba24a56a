/*
 * Holds the game_c2s_get_reconnect_token request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response, throwing on a mismatched type.
 */
using GameSprotoType;
using Sproto;

public class GameGetReconnectTokenRequest : RequestBase
{
    public game_c2s_get_reconnect_token.request param = new game_c2s_get_reconnect_token.request();

    public GameGetReconnectTokenRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetReconnectTokenResponse cast_response
    {
        get { return (GameGetReconnectTokenResponse)this.response; }
    }
}
