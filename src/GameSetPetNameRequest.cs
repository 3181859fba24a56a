/*
 * Carries a game_c2s_set_pet_name.request created at construction; callers set its fields,
 * sproto_param supplies it for encoding, and cast_response returns response as
 * GameSetPetNameResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetPetNameRequest : RequestBase
{
    public game_c2s_set_pet_name.request param = new game_c2s_set_pet_name.request();

    public GameSetPetNameRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetPetNameResponse cast_response
    {
        get { return (GameSetPetNameResponse)this.response; }
    }
}
