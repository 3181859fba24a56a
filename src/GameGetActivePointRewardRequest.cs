/*
 * Carries the game_c2s_get_active_point_reward payload and hands it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetActivePointRewardRequest : RequestBase
{
    /// <summary>
    /// Allocated eagerly so callers can fill it before sending, with no null check.
    /// </summary>
    public game_c2s_get_active_point_reward.request param = new game_c2s_get_active_point_reward.request();

    public GameGetActivePointRewardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetActivePointRewardResponse cast_response
    {
        get { return (GameGetActivePointRewardResponse)this.response; }
    }
}
