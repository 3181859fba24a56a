/*
 * Holds a game_c2s_bomb_sign_in request payload and returns the reply typed as
 * GameBombSignInResponse.
 */
using GameSprotoType;
using Sproto;

public class GameBombSignInRequest : RequestBase
{
    public game_c2s_bomb_sign_in.request param = new game_c2s_bomb_sign_in.request();

    public GameBombSignInRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameBombSignInResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameBombSignInResponse)this.response; }
    }
}
