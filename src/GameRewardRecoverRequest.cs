/*
 * Carries a new game_c2s_reward_recover request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameRewardRecoverResponse.
 */
using GameSprotoType;
using Sproto;

public class GameRewardRecoverRequest : RequestBase
{
    public game_c2s_reward_recover.request param = new game_c2s_reward_recover.request();

    public GameRewardRecoverRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameRewardRecoverResponse cast_response
    {
        get { return (GameRewardRecoverResponse)this.response; }
    }
}
