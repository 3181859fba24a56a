/*
 * Carries a new game_c2s_leage_war_info request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeageWarInfoResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeageWarInfoRequest : RequestBase
{
    public game_c2s_leage_war_info.request param = new game_c2s_leage_war_info.request();

    public GameLeageWarInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeageWarInfoResponse cast_response
    {
        get { return (GameLeageWarInfoResponse)this.response; }
    }
}
