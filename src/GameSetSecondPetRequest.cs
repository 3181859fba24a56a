/*
 * Holds a game_c2s_set_second_pet.request for encoding through sproto_param; cast_response
 * reinterprets the stored response as GameSetSecondPetResponse, so only that type may be stored
 * there.
 */
using GameSprotoType;
using Sproto;

public class GameSetSecondPetRequest : RequestBase
{
    public game_c2s_set_second_pet.request param = new game_c2s_set_second_pet.request();

    public GameSetSecondPetRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetSecondPetResponse cast_response
    {
        get { return (GameSetSecondPetResponse)this.response; }
    }
}
