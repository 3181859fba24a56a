/*
 * Carries the quick-challenge payload in param, returned as sproto_param on send, while
 * cast_response casts the stored response and throws if it is another response type.
 */
using GameSprotoType;
using Sproto;

public class GameTowerQuickChallengeRequest : RequestBase
{
    public game_c2s_tower_quick_challenge.request param = new game_c2s_tower_quick_challenge.request();

    public GameTowerQuickChallengeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameTowerQuickChallengeResponse cast_response {
        get { return (GameTowerQuickChallengeResponse)this.response; }
    }

}
