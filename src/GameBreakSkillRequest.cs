/*
 * Holds a game_c2s_break_skill request payload, created eagerly and handed to RequestBase through
 * sproto_param, with no typed response accessor.
 */
using GameSprotoType;
using Sproto;

public class GameBreakSkillRequest : RequestBase
{
    public game_c2s_break_skill.request param = new game_c2s_break_skill.request();

    public GameBreakSkillRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}
