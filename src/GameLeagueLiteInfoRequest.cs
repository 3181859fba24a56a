/*
 * Carries a new game_c2s_league_lite_info request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeagueLiteInfoResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueLiteInfoRequest : RequestBase
{
    public game_c2s_league_lite_info.request param = new game_c2s_league_lite_info.request();

    public GameLeagueLiteInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueLiteInfoResponse cast_response
    {
        get { return (GameLeagueLiteInfoResponse)this.response; }
    }
}
