/*
 * Holds a game_c2s_set_fomation_eye_pet body. It is built with the request and exposed to
 * RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameSetFomationEyePetRequest : RequestBase
{
    public game_c2s_set_fomation_eye_pet.request param = new game_c2s_set_fomation_eye_pet.request();

    public GameSetFomationEyePetRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetFomationEyePetResponse cast_response
    {
        // Direct cast: a response of another type raises InvalidCastException.
        get { return (GameSetFomationEyePetResponse)this.response; }
    }
}
