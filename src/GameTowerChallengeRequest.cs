/*
 * Holds the tower-challenge payload in param, which the requester reads through sproto_param, and
 * casts the attached response to GameTowerChallengeResponse, giving null before one is set.
 */
using GameSprotoType;
using Sproto;

public class GameTowerChallengeRequest : RequestBase
{
    public game_c2s_tower_challenge.request param = new game_c2s_tower_challenge.request();

    public GameTowerChallengeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameTowerChallengeResponse cast_response {
        get { return (GameTowerChallengeResponse)this.response; }
    }

}
