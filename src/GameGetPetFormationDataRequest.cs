/*
 * Holds the game_c2s_get_pet_formation_data request body that callers fill; sproto_param passes it
 * to RequestBase, and cast_response downcasts the stored response, throwing if another type is
 * stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetPetFormationDataRequest : RequestBase
{
    public game_c2s_get_pet_formation_data.request param = new game_c2s_get_pet_formation_data.request();

    public GameGetPetFormationDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetPetFormationDataResponse cast_response
    {
        get { return (GameGetPetFormationDataResponse)this.response; }
    }
}
