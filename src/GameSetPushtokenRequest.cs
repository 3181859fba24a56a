/*
 * Bundles a game_c2s_set_pushtoken.request, ready to fill, that sproto_param passes on for
 * encoding; cast_response presents the inherited response as a GameSetPushtokenResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetPushtokenRequest : RequestBase
{
    public game_c2s_set_pushtoken.request param = new game_c2s_set_pushtoken.request();

    public GameSetPushtokenRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetPushtokenResponse cast_response
    {
        get { return (GameSetPushtokenResponse)this.response; }
    }
}
