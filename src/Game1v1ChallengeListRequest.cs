/*
 * Holds a game_c2s_1v1_challenge_list request body, exposed as sproto_param, and offers the stored
 * reply typed as Game1v1ChallengeListResponse.
 */
using GameSprotoType;
using Sproto;

public class Game1v1ChallengeListRequest : RequestBase
{
    public game_c2s_1v1_challenge_list.request param = new game_c2s_1v1_challenge_list.request();

    public Game1v1ChallengeListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game1v1ChallengeListResponse cast_response
    {
        // Direct cast: null stays null, and any other response type throws.
        get { return (Game1v1ChallengeListResponse)this.response; }
    }
}
