/*
 * Holds the game_c2s_20v20_cancel_sign request body as sproto_param and exposes the stored reply
 * as Game20v20CancelSignResponse.
 */
using GameSprotoType;
using Sproto;

public class Game20v20CancelSignRequest : RequestBase
{
    public game_c2s_20v20_cancel_sign.request param = new game_c2s_20v20_cancel_sign.request();

    public Game20v20CancelSignRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game20v20CancelSignResponse cast_response
    {
        // Throws InvalidCastException if response holds another type.
        get { return (Game20v20CancelSignResponse)this.response; }
    }
}
