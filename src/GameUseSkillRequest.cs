/*
 * Carries a game_c2s_use_skill payload in param, returned as sproto_param when sent, and offers no
 * typed response accessor.
 */
using GameSprotoType;
using Sproto;

public class GameUseSkillRequest : RequestBase
{
    public game_c2s_use_skill.request param = new game_c2s_use_skill.request();

    public GameUseSkillRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}
