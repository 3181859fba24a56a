/*
 * Pairs a game_c2s_set_light_effect.request payload with the request machinery: sproto_param hands
 * that payload over for encoding, and cast_response reads the reply back as
 * GameSetLightEffectResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetLightEffectRequest : RequestBase
{
    public game_c2s_set_light_effect.request param = new game_c2s_set_light_effect.request();

    public GameSetLightEffectRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetLightEffectResponse cast_response
    {
        get { return (GameSetLightEffectResponse)this.response; }
    }
}
