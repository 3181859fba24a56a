/*
 * Holds a game_c2s_set_marry_time.request that callers fill before it goes out; sproto_param
 * exposes it for encoding and cast_response casts the inherited response to
 * GameSetMarryTimeResponse.
 */
using GameSprotoType;
using Sproto;

public class GameSetMarryTimeRequest : RequestBase
{
    public game_c2s_set_marry_time.request param = new game_c2s_set_marry_time.request();

    public GameSetMarryTimeRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetMarryTimeResponse cast_response
    {
        get { return (GameSetMarryTimeResponse)this.response; }
    }
}
