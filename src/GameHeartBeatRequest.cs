/*
 * Carries a new game_c2s_heart_beat request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameHeartBeatResponse.
 */
using GameSprotoType;
using Sproto;

public class GameHeartBeatRequest : RequestBase
{
    public game_c2s_heart_beat.request param = new game_c2s_heart_beat.request();

    public GameHeartBeatRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameHeartBeatResponse cast_response
    {
        get { return (GameHeartBeatResponse)this.response; }
    }
}
