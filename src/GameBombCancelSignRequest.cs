/*
 * Holds a game_c2s_bomb_cancel_sign request payload and returns the reply typed as
 * GameBombCancelSignResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBombCancelSignRequest : RequestBase
{
    public game_c2s_bomb_cancel_sign.request param = new game_c2s_bomb_cancel_sign.request();

    public GameBombCancelSignRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameBombCancelSignResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameBombCancelSignResponse)this.response; }
    }
}
