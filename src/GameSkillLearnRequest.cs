/*
 * Keeps a game_c2s_skill_learn.request that sproto_param returns for encoding; cast_response turns
 * the inherited response into the GameSkillLearnResponse that holds the decoded reply.
 */
using GameSprotoType;
using Sproto;

public class GameSkillLearnRequest : RequestBase
{
    public game_c2s_skill_learn.request param = new game_c2s_skill_learn.request();

    public GameSkillLearnRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSkillLearnResponse cast_response
    {
        get { return (GameSkillLearnResponse)this.response; }
    }
}
