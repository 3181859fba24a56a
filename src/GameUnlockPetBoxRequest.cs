/*
 * Holds the unlock-pet-box payload in param for sending through sproto_param, while cast_response
 * casts the attached response and throws if its type differs.
 */
using GameSprotoType;
using Sproto;

public class GameUnlockPetBoxRequest : RequestBase
{
    public game_c2s_unlock_pet_box.request param = new game_c2s_unlock_pet_box.request();

    public GameUnlockPetBoxRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUnlockPetBoxResponse cast_response {
        get { return (GameUnlockPetBoxResponse)this.response; }
    }

}
