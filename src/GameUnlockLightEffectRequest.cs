/*
 * Holds the unlock-light-effect payload in param for the requester to send via sproto_param, and
 * casts the attached response, yielding null before one is set.
 */
using GameSprotoType;
using Sproto;

public class GameUnlockLightEffectRequest : RequestBase
{
    public game_c2s_unlock_light_effect.request param = new game_c2s_unlock_light_effect.request();

    public GameUnlockLightEffectRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUnlockLightEffectResponse cast_response {
        get { return (GameUnlockLightEffectResponse)this.response; }
    }

}
