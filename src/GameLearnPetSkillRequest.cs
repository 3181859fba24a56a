/*
 * Carries a new game_c2s_learn_pet_skill request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLearnPetSkillResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLearnPetSkillRequest : RequestBase
{
    public game_c2s_learn_pet_skill.request param = new game_c2s_learn_pet_skill.request();

    public GameLearnPetSkillRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLearnPetSkillResponse cast_response
    {
        get { return (GameLearnPetSkillResponse)this.response; }
    }
}
