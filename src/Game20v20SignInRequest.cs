/*
 * Keeps one game_c2s_20v20_sign_in request body per instance, returned as sproto_param, and reads
 * the reply as Game20v20SignInResponse.
 */
using GameSprotoType;
using Sproto;

public class Game20v20SignInRequest : RequestBase
{
    public game_c2s_20v20_sign_in.request param = new game_c2s_20v20_sign_in.request();

    public Game20v20SignInRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game20v20SignInResponse cast_response
    {
        get { return (Game20v20SignInResponse)this.response; }
    }
}
