/*
 * Wraps a game_c2s_activity_challenge request body, returned as sproto_param, and reads the stored
 * reply as GameActivityChallengeResponse.
 */
using GameSprotoType;
using Sproto;

public class GameActivityChallengeRequest : RequestBase
{
    public game_c2s_activity_challenge.request param = new game_c2s_activity_challenge.request();

    public GameActivityChallengeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameActivityChallengeResponse cast_response
    {
        // Direct cast, so a mismatched response type throws.
        get { return (GameActivityChallengeResponse)this.response; }
    }
}
