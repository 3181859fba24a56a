/*
 * Wraps the game_c2s_get_pvp_first_reward request body that callers fill; sproto_param exposes it
 * to RequestBase, and cast_response downcasts the stored response, yielding null when none exists.
 */
using GameSprotoType;
using Sproto;

public class GameGetPvpFirstRewardRequest : RequestBase
{
    public game_c2s_get_pvp_first_reward.request param = new game_c2s_get_pvp_first_reward.request();

    public GameGetPvpFirstRewardRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetPvpFirstRewardResponse cast_response
    {
        get { return (GameGetPvpFirstRewardResponse)this.response; }
    }
}
