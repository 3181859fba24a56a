/*
 * Carries the game_c2s_get_7day_login_reward payload that RequestBase reads through sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGet7dayLoginRewardRequest : RequestBase
{
    public game_c2s_get_7day_login_reward.request param = new game_c2s_get_7day_login_reward.request();

    public GameGet7dayLoginRewardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Returns the stored response as GameGet7dayLoginRewardResponse; a mismatched type throws.
    /// </summary>
    public GameGet7dayLoginRewardResponse cast_response
    {
        get { return (GameGet7dayLoginRewardResponse)this.response; }
    }
}
