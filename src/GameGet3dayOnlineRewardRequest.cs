/*
 * Holds the game_c2s_get_3day_online_reward payload and exposes it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGet3dayOnlineRewardRequest : RequestBase
{
    /// <summary>
    /// Created with the request, so callers can set fields immediately after construction.
    /// </summary>
    public game_c2s_get_3day_online_reward.request param = new game_c2s_get_3day_online_reward.request();

    public GameGet3dayOnlineRewardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGet3dayOnlineRewardResponse cast_response
    {
        get { return (GameGet3dayOnlineRewardResponse)this.response; }
    }
}
