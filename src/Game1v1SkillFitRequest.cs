/*
 * Holds the game_c2s_1v1_skill_fit request body; sproto_param returns that same object, so fields
 * set on param after construction are what it exposes.
 */
using GameSprotoType;
using Sproto;

public class Game1v1SkillFitRequest : RequestBase
{
    public game_c2s_1v1_skill_fit.request param = new game_c2s_1v1_skill_fit.request();

    public Game1v1SkillFitRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game1v1SkillFitResponse cast_response
    {
        get { return (Game1v1SkillFitResponse)this.response; }
    }
}
