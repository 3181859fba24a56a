/*
 * Holds the game_c2s_set_light_effect_level body, passes requester and tag to RequestBase, and
 * gives the reply a typed accessor.
 */
using GameSprotoType;
using Sproto;

public class GameSetLightEffectLevelRequest : RequestBase
{
    public game_c2s_set_light_effect_level.request param = new game_c2s_set_light_effect_level.request();

    public GameSetLightEffectLevelRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetLightEffectLevelResponse cast_response
    {
        // A null response casts to null. A response of any other type throws.
        get { return (GameSetLightEffectLevelResponse)this.response; }
    }
}
