/*
 * Carries a new game_c2s_league_war_team request in param, hands it to the base class through
 * sproto_param, and cast_response casts the base response to GameLeagueWarTeamResponse.
 */
using GameSprotoType;
using Sproto;

public class GameLeagueWarTeamRequest : RequestBase
{
    public game_c2s_league_war_team.request param = new game_c2s_league_war_team.request();

    public GameLeagueWarTeamRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameLeagueWarTeamResponse cast_response
    {
        get { return (GameLeagueWarTeamResponse)this.response; }
    }
}
