/*
 * Holds a game_c2s_change_group_limited_info request payload, allocated up front, and returns the
 * reply typed as GameChangeGroupLimitedInfoResponse.
 */
using GameSprotoType;
using Sproto;

public class GameChangeGroupLimitedInfoRequest : RequestBase
{
    public game_c2s_change_group_limited_info.request param = new game_c2s_change_group_limited_info.request();

    public GameChangeGroupLimitedInfoRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameChangeGroupLimitedInfoResponse cast_response
    {
        // The cast throws InvalidCastException if another response type was stored; null passes
        // through.
        get { return (GameChangeGroupLimitedInfoResponse)this.response; }
    }
}
