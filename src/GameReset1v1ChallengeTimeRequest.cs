/*
 * Carries a new game_c2s_reset_1v1_challenge_time request in param, exposes it through
 * sproto_param, and cast_response casts the base response to GameReset1v1ChallengeTimeResponse,
 * throwing if another type is stored.
 */
using GameSprotoType;
using Sproto;

public class GameReset1v1ChallengeTimeRequest : RequestBase
{
    public game_c2s_reset_1v1_challenge_time.request param = new game_c2s_reset_1v1_challenge_time.request();

    public GameReset1v1ChallengeTimeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameReset1v1ChallengeTimeResponse cast_response
    {
        get { return (GameReset1v1ChallengeTimeResponse)this.response; }
    }
}
