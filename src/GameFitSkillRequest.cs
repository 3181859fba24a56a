/*
 * Carries the game_c2s_fit_skill payload for RequestBase through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameFitSkillRequest : RequestBase
{
    /// <summary>
    /// Allocated eagerly; callers fill this instance and sproto_param returns it unchanged.
    /// </summary>
    public game_c2s_fit_skill.request param = new game_c2s_fit_skill.request();

    public GameFitSkillRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameFitSkillResponse cast_response
    {
        get { return (GameFitSkillResponse)this.response; }
    }
}
