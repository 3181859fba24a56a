/*
 * Carries a new game_c2s_league_invite request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeagueInviteResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueInviteRequest : RequestBase
{
    public game_c2s_league_invite.request param = new game_c2s_league_invite.request();

    public GameLeagueInviteRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueInviteResponse cast_response
    {
        get { return (GameLeagueInviteResponse)this.response; }
    }
}
