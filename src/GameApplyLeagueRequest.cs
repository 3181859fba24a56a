/*
 * Carries a game_c2s_apply_league request payload into RequestBase, allocated at construction so
 * sproto_param never returns null.
 */
using GameSprotoType;
using Sproto;

public class GameApplyLeagueRequest : RequestBase
{
    public game_c2s_apply_league.request param = new game_c2s_apply_league.request();

    public GameApplyLeagueRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameApplyLeagueResponse cast_response
    {
        // A null response casts to null; any other response type throws InvalidCastException.
        get { return (GameApplyLeagueResponse)this.response; }
    }
}
