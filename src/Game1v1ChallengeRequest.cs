/*
 * Wraps a game_c2s_1v1_challenge request body, made once per instance and returned as
 * sproto_param, with the reply cast to Game1v1ChallengeResponse.
 */
using GameSprotoType;
using Sproto;

public class Game1v1ChallengeRequest : RequestBase
{
    public game_c2s_1v1_challenge.request param = new game_c2s_1v1_challenge.request();

    public Game1v1ChallengeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game1v1ChallengeResponse cast_response
    {
        get { return (Game1v1ChallengeResponse)this.response; }
    }
}
